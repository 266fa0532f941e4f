namespace org.ElvoMex.Tools
{
    public static class Constants
    {
        /// <summary>The event a model raises when the field is set.</summary>
        public static string OnChanged(string field) => "On" + field + "Changed";
    }
}
