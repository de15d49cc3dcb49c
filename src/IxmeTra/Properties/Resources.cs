namespace IxmeTra.Properties
{
    using System.IO;

    /// <summary>
    /// The program's embedded resources (the database templates are made from Data\*.sql at build time).
    /// </summary>
    internal class Resources
    {
        private static byte[] Get(string name)
        {
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("IxmeTra." + name))
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }

        internal static byte[] localcache { get { return Get("localcache"); } }

        internal static byte[] ljtprj { get { return Get("ljtprj"); } }

        internal static byte[] localdb { get { return Get("localdb"); } }

        /// <summary>
        /// The SharpZipLib package's own dll, written beside the exe at start-up.
        /// </summary>
        internal static byte[] SharpZipLib { get { return Get("SharpZipLib"); } }

        /// <summary>
        /// Blank placeholder of the default report logo (a white PNG).
        /// </summary>
        internal static byte[] logo
        {
            get
            {
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(200, 60))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
                using (MemoryStream ms = new MemoryStream())
                {
                    graphics.Clear(System.Drawing.Color.White);
                    bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// Blank placeholders of stdole.dll and LiveUpdate.exe, which start-up writes beside the exe
        /// (nothing here loads the one or runs the other unless an upgrade was downloaded).
        /// </summary>
        internal static byte[] stdole { get { return new byte[0]; } }

        internal static byte[] LiveUpdate { get { return new byte[0]; } }

        /// <summary>
        /// Blank placeholder of the zip of DevExpress zh-Hans satellite assemblies: an empty but
        /// valid zip (its end-of-central-directory record only).
        /// </summary>
        internal static byte[] zh_Hans { get { return new byte[] { 0x50, 0x4B, 0x05, 0x06, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0 }; } }
    }
}
