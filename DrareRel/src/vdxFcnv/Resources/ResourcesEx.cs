/*
 * Holds the embedded acad.ctb resource as bytes, read from the vdxFcnv.Resources path when the
 * class is initialized.
 */
namespace vdxFcnv.Resources
{
    internal static class ResourcesEx
    {
        private const string ResorcePath = "vdxFcnv.Resources";
        public static byte[] acad_ctb = VectorDraw.Serialize.vdResourceManager.GetResourceBytes(typeof(ResourcesEx), "acad.ctb", ResorcePath);
    }
}
