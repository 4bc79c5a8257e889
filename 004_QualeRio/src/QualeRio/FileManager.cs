using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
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

    /// <summary>
    /// Lets a BinaryFormatter read back only the types a saved file holds: the types given, and over and over the types of
    /// their serialized fields (base classes' too), generic arguments and array elements. Any other type named in the file
    /// stops the read before it is built.
    /// </summary>
    public class SavedTypesBinder : SerializationBinder
    {
        readonly HashSet<Type> types = new HashSet<Type>();

        public SavedTypesBinder(params Type[] fileTypes)
        {
            foreach (Type type in fileTypes) Add(type);
        }

        void Add(Type type)
        {
            if (type == null || !types.Add(type) || !type.IsSerializable) return;
            Add(type.BaseType);
            Add(type.GetElementType());
            foreach (Type arg in type.GetGenericArguments()) Add(arg);
            foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (!field.IsNotSerialized) Add(field.FieldType);
        }

        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
            if (type == null || !types.Contains(type))
                throw new SerializationException(string.Format("{0} is not a type of this file", typeName));
            return type;
        }
    }
}
