/*
 * Saves and loads objects as XML files, resolving every path against the application base
 * directory through Path.Combine, so an absolute path is used as given. Each call builds a fresh
 * serializer from XmlSerializerFactory; the list methods serialize List<T> and pass T as an extra
 * type. The writers serialize into memory before opening the file. FromFile turns every read or
 * parse error into default(T), while ListFromFile lets a missing or malformed file throw.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Collections.Generic;

namespace LocalCache
{
	/// <summary>
	/// 编辑开料Xml格式序列化与反序列化
	/// </summary>
    public abstract class LocalCacheFactoy
    {
        /// <summary>
        /// 创建列表A
        /// </summary>
        internal static List<T> ListFromFile<T>(string path)
        {
            var seri = new XmlSerializerFactory().CreateSerializer(typeof(List<T>), new Type[] { typeof(T) });
            using (var fs = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path)))
            {
                var obj = seri.Deserialize(fs);
                // A null deserialization result is replaced by an empty list, so callers get a
                // list whenever the file parses.
                return obj == null ? new List<T>() : (List<T>)obj;
            }
        }

        /// <summary>
        /// Any serialization error propagates to the caller, unlike FromFile, which swallows read
        /// errors.
        /// </summary>
        public static void ListToFile<T>(string path, List<T> obj)
        {
            var seri = new XmlSerializerFactory().CreateSerializer(typeof(List<T>), new Type[] { typeof(T) });
            // Serialized into memory first, so a failure leaves an existing file as it was;
            // FileMode.Create then truncates it before writing.
            var ms = new MemoryStream();
            seri.Serialize(ms, obj);
            using (var fs = File.Open(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path), FileMode.Create))
            {
                ms.WriteTo(fs);
                fs.Flush();
            }
        }

        public static T FromFile<T>(string path)
        {
            if (!File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path)))
            {
                // A missing file is created empty. Deserializing a zero-length file throws, the
                // catch below absorbs the error, and the call returns default(T), leaving the
                // empty file in place.
                File.Create(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path)).Close();
            }
            var seri = new XmlSerializerFactory().CreateSerializer(typeof(T));
            try
            {
                using (var fs = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path)))
                {
                    var obj = seri.Deserialize(fs);
                    return obj == null ? default(T) : (T)obj;
                }
            }
            catch (Exception)
            {
            }
            return default(T);
        }

        public static void ToFile<T>(string path, T obj)
        {
            if (!File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path)))
            {
                File.Create(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path)).Close();
            }
            var seri = new XmlSerializerFactory().CreateSerializer(typeof(T));
            // Serialized into memory before the file is truncated, so a failure leaves it as it was
            // and the error reaches the caller.
            var ms = new MemoryStream();
            seri.Serialize(ms, obj);
            using (var fs = File.Open(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path), FileMode.Create))
            {
                ms.WriteTo(fs);
                fs.Flush();
            }
        }
    }
}
