/*
 * Compiles a .g file by parsing it into the shared AppList.blockList and writing that list to disk
 * with BinaryFormatter. Loading reads such a file back into AppList.blockList. A custom binder
 * limits the types the reader will construct to this assembly's types, primitives, enums, strings,
 * decimals, and arrays or Lists of those.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace ElvaVia.GCode
{
    public class GCodeCompiler
    {
        /// <summary>
        /// Parser exceptions, such as a missing file or a wrong extension, propagate to the caller;
        /// per-line errors stay in each Block's errorList, and the method returns ERROR_NONE
        /// whenever it completes.
        /// </summary>
        public ErrorCode Compile(string sourceFilePath, string destFilePath)
        {
            GCodeParser parser = new GCodeParser();
            parser.Parse(sourceFilePath);

            Serialize(destFilePath, AppList.blockList);
            return ErrorCode.ERROR_NONE;
        }

        public void Serialize(string filePath, List<Block> blockList)
        {
            BinaryFormatter serializer = new BinaryFormatter();
            // FileMode.Create replaces any existing file at the destination.
            using (FileStream fileStream = new FileStream(filePath, FileMode.Create))
            {
                serializer.Serialize(fileStream, blockList);
            }
        }

        public void Deserialize(string filePath, List<Block> blockList)
        {
            BinaryFormatter serializer = new BinaryFormatter();
            serializer.Binder = new BlockListBinder();
            using (FileStream fileStream = new FileStream(filePath, FileMode.Open))
            {
                // The loaded list replaces AppList.blockList, so any blocks parsed earlier are
                // dropped from it.
                AppList.blockList = (List<Block>)serializer.Deserialize(fileStream);
            }
        }

        private sealed class BlockListBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Returns null instead of throwing when the name cannot be resolved, so unknown
                // types and disallowed types end in the same SerializationException.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !IsAllowed(type))
                    throw new SerializationException("Type not allowed: " + typeName);
                return type;
            }

            /// <summary>
            /// Checks recursively: for List&lt;Block&gt;, the List&lt;&gt; branch tests its
            /// argument Block, which passes the assembly test; List&lt;object&gt; fails because
            /// object matches none of the rules.
            /// </summary>
            private static bool IsAllowed(Type type)
            {
                if (type.IsArray)
                    return IsAllowed(type.GetElementType());
                if (type.Assembly == typeof(Block).Assembly)
                    return true;
                if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal))
                    return true;
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
                {
                    foreach (Type argument in type.GetGenericArguments())
                    {
                        if (!IsAllowed(argument))
                            return false;
                    }
                    return true;
                }
                return false;
            }
        }
    }
}
