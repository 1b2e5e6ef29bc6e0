// Stand-in for the J# class library (vjslib): the members of java.net that the program calls.
using System;
using System.IO;
using System.Net.Http;

namespace java.net
{
    public class URL : java.lang.Object
    {
        private readonly Uri uri;

        public URL(string spec)
        {
            uri = new Uri(spec);
        }

        internal byte[] readAll()
        {
            if (uri.IsFile)
                return File.ReadAllBytes(uri.LocalPath);
            using (HttpClient client = new HttpClient())
                return client.GetByteArrayAsync(uri).Result;
        }
    }
}
