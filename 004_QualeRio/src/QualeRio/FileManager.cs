using System;
using System.IO;
using System.Windows.Forms;

namespace QualeRio
{
    /// <summary>
    /// Where the program's files are (missing from the tree): the program's folder, the ESI files of the EtherCAT slaves,
    /// and the last session's settings in the project folder and in the user's application data.
    /// </summary>
    public class FileManager : LazySingleTone<FileManager>
    {
        public static FileManager T { get { return t; } }

        public string ProjectDir { get { return Path.GetDirectoryName(typeof(FileManager).Assembly.Location); } }
        public string EsiPath { get { return Path.Combine(ProjectDir, "ESI"); } }
        public string MotEnvOnProject { get { return Path.Combine(ProjectDir, "ProjectData", "MotEnv.xml"); } }
        public string MotEnvOnAppData { get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "QualeRio", "MotEnv.xml"); } }
    }

    /// <summary>Deep copies of serializable objects (the EtherCAT slave lists the configurator backs up).</summary>
    public static class ObjectCopier
    {
        public static T Clone<T>(this T source)
        {
            if (ReferenceEquals(source, null)) return default(T);
            var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, source);
                stream.Seek(0, SeekOrigin.Begin);
                return (T)formatter.Deserialize(stream);
            }
        }
    }
}
