// Stand-in for the maker's ACHF helper library (COM): the folders and the Windows version that
// MRUList asks for, from the framework.
using System;

namespace ACHF
{
    public class CHFFile
    {
        public string GetMyDocumentsFolder() { return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments); }

        public string GetDesktopFolder() { return Environment.GetFolderPath(Environment.SpecialFolder.Desktop); }
    }

    public class CHFFileClass : CHFFile { }

    public class CHFGeneral
    {
        /// <summary>False off Windows.</summary>
        public bool IsWindowsVistaOrHigher() { return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6; }
    }

    public class CHFGeneralClass : CHFGeneral { }
}
