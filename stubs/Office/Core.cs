// Stand-in for the shared Office library (Microsoft.Office.Core) of Word and Excel, host programs
// whose interop assemblies are not served. It holds the one enum the program uses and the helper
// that names the files the Word and Excel stand-ins leave in the temp folder.
using System;
using System.IO;

namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoTrue = -1
    }

    internal static class TempOut
    {
        // A new file name in the temp folder: Prefix + yyyyMMdd-HHmmss-fff + Ext, with a
        // counter added when that name is taken already.
        internal static string fNewPath(string Prefix, string Ext)
        {
            string sStamp = Prefix + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff");
            string sPath = Path.Combine(Path.GetTempPath(), sStamp + Ext);
            for (int i = 2; File.Exists(sPath); i++)
                sPath = Path.Combine(Path.GetTempPath(), sStamp + "-" + i.ToString() + Ext);
            return sPath;
        }
    }
}
