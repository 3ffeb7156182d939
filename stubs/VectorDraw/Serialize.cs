// Stand-in for the unavailable CAD component (VectorDraw), written for this port.
// This file covers VectorDraw.Serialize: reading an embedded resource of a given assembly.
using System;
using System.IO;

namespace VectorDraw.Serialize
{
    public static class vdResourceManager
    {
        /// <summary>
        /// Bytes of the manifest resource "path.name" of t's assembly, or an empty array when it
        /// is absent. Never throws (it is called from static initializers).
        /// </summary>
        public static byte[] GetResourceBytes(Type t, string name, string path)
        {
            try
            {
                using (Stream s = t?.Assembly.GetManifestResourceStream(path + "." + name))
                {
                    if (s == null) return new byte[0];
                    using (var ms = new MemoryStream())
                    {
                        s.CopyTo(ms);
                        return ms.ToArray();
                    }
                }
            }
            catch
            {
                return new byte[0];
            }
        }
    }
}
