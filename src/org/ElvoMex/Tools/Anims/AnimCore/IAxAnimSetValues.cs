namespace org.ElvoMex.Tools.Anims.AnimCore
{
    public interface IAxAnimSetValues
    {
        /// <summary>Shows the pose at the point f (0 start, 1 end) at once.</summary>
        void SetValues(float f);
    }
}
