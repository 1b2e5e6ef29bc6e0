namespace selsatra.dozen
{
    /// <summary>
    /// A chaser of LinePart: a position that follows a tractor; target is the offset from the
    /// chaser's own index to that tractor's.
    /// </summary>
    public class Chase : selsatra.gl.Vector3f
    {
        public int target;
    }
}
