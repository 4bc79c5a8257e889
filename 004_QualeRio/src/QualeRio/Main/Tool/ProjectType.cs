/*
 * Declares the ProjectType enum: five members numbered zero to four by default.
 */
using System.IO.Compression;
using System.Windows.Forms;

namespace QualeRio.Main.Tool
{
    public enum ProjectType
    {
        cs,
        xml,
        vb,
        G,
        txt,
    }
}
