namespace org.ElvoMex.Core.Model
{
    /// <summary>A model that starts empty.</summary>
    public class SimpleModel : DynamicModel
    {
        public SimpleModel() : base(null)
        {
        }
    }
}
