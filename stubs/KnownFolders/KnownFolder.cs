// Stand-in for Syroot.Windows.IO.KnownFolders: resolves the Downloads known folder as
// <user profile>/Downloads and creates it when missing.
using System;
using System.IO;

namespace Syroot.Windows.IO
{
    public enum KnownFolderType
    {
        Downloads
    }

    public class KnownFolder
    {
        private readonly KnownFolderType _type;

        public KnownFolder(KnownFolderType type)
        {
            _type = type;
        }

        /// <summary>Full path of the folder; the folder is created when it does not exist.</summary>
        public string Path
        {
            get
            {
                string path = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), _type.ToString());
                Directory.CreateDirectory(path);
                return path;
            }
        }
    }
}
