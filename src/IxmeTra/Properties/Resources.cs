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
    }
}
