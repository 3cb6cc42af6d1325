namespace ServerSIP
{
    /// <summary>
    /// Sizes shared by the program's lists.
    /// </summary>
    internal class cDefine
    {
        public enum ARRAY_SIZE
        {
            ARRAY_SIZE_2 = 2,
            ARRAY_SIZE_512 = 512
        }
    }
}
