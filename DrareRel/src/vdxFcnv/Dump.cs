/*
 * StartUp always reads true, and any value assigned is discarded.
 */
namespace vdxFcnv
{
    public static class Dump
    {
        public static bool StartUp
        {
            get { return true; }
            set { }
        }
    }
}
