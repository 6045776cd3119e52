using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Welririx.Core.IsaDataCollector
{
    /// <summary>
    /// Represents a base class for a schema object, such as band fields, string fields, etc.
    /// </summary>
    /// <typeparam name="T">Specify the type of concrete class</typeparam>
    public class EntityBase<T>
    {
        /// <summary>
        /// One serializer per closed type T, created on first use. Concurrent first calls may each
        /// build one, and the last assignment is kept.
        /// </summary>
        private static XmlSerializer serializer;

        /// <summary>
        /// The xml serializer for entity.
        /// </summary>
        public static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                    serializer = new XmlSerializer(typeof(T));
                return serializer;
            }
        }

        /// <summary>
        /// Serializes this object to an xml.
        /// </summary>
        public virtual string Serialize()
        {
            StreamReader reader = null;
            MemoryStream stream = null;
            try
            {
                stream = new MemoryStream();

                // The serializer is built for typeof(T), so the element names come from T's
                // attributes.
                Serializer.Serialize(stream, this);

                // Rewind before reading. Otherwise ReadToEnd starts at the end of the stream and
                // returns an empty string.
                stream.Seek(0, SeekOrigin.Begin);
                reader = new StreamReader(stream);
                return reader.ReadToEnd();
            }
            finally
            {
                // Disposing the reader also disposes the stream, and the second Dispose has no
                // further effect.
                if (reader != null)
                    reader.Dispose();
                if (stream != null)
                    stream.Dispose();
            }
        }

        /// <summary>
        /// Deserializes the specified xml to an object of type T.
        /// </summary>
        public static bool Deserialize(string xml, out T obj, out Exception exception)
        {
            exception = null;
            // obj stays default(T) whenever false is returned.
            obj = default(T);
            try
            {
                obj = Deserialize(xml);
                return true;
            }
            catch (Exception e)
            {
                exception = e;
                return false;
            }
        }

        /// <summary>
        /// Deserializes the specified xml to an object of type T.
        /// </summary>
        public static bool Deserialize(string xml, out T obj)
        {
            Exception exception = null;
            return Deserialize(xml, out obj, out exception);
        }

        /// <summary>
        /// Deserializes the specified xml to an object of type T.
        /// </summary>
        public static T Deserialize(string xml)
        {
            StringReader reader = null;
            try
            {
                reader = new StringReader(xml);
                // Throws on malformed XML or on a root element that does not match T. The Try
                // overloads above turn this into a false result.
                return (T)Serializer.Deserialize(XmlReader.Create(reader));
            }
            finally
            {
                if (reader != null)
                    reader.Dispose();
            }
        }

        /// <summary>
        /// Saves the serialized xml to a file.
        /// </summary>
        public virtual bool SaveToFile(string fileName, out Exception exception)
        {
            exception = null;
            try
            {
                SaveToFile(fileName);
                return true;
            }
            catch (Exception e)
            {
                exception = e;
                return false;
            }
        }

        /// <summary>
        /// Saves the serialized xml to a file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public virtual void SaveToFile(string fileName)
        {
            StreamWriter fileWriter = null;
            try
            {
                string xmlConfig = Serialize();

                // A relative name is resolved against the current directory.
                FileInfo fi = new FileInfo(fileName);

                // CreateText creates or overwrites the file and writes UTF-8.
                fileWriter = fi.CreateText();
                // WriteLine adds a trailing newline after the XML.
                fileWriter.WriteLine(xmlConfig);

                fileWriter.Close();
            }
            finally
            {
                if (fileWriter != null)
                    fileWriter.Dispose();
            }
        }

        /// <summary>
        /// Loads from file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="obj">The obj.</param>
        /// <param name="exception">The exception.</param>
        /// <returns>Indicates success</returns>
        public static bool LoadFromFile(string fileName, out T obj, out Exception exception)
        {
            exception = null;
            obj = default(T);
            try
            {
                obj = LoadFromFile(fileName);
                return true;
            }
            catch (Exception e)
            {
                exception = e;
                return false;
            }
        }

        /// <summary>
        /// Loads from file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="obj">The obj.</param>
        /// <returns>Indicates success</returns>
        public static bool LoadFromFile(string fileName, out T obj)
        {
            Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }

        /// <summary>
        /// Loads from file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>The loaded object</returns>
        public static T LoadFromFile(string fileName)
        {
            FileStream b = null;
            StreamReader sr = null;
            try
            {
                // FileMode.Open throws if the file does not exist, and nothing is created.
                b = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                sr = new StreamReader(b);
                string s = sr.ReadToEnd();
                sr.Close();
                b.Close();

                // The whole file is read and the handles are closed before parsing, so the file is
                // not held open during deserialization.
                return Deserialize(s);
            }
            finally
            {
                if (b != null)
                    b.Dispose();
                if (sr != null)
                    sr.Dispose();
            }
        }

        /// <summary>
        /// Clones this instance.
        /// </summary>
        public virtual T Clone()
        {
            // Shallow copy: nested objects and lists are shared with the original instance.
            return (T)this.MemberwiseClone();
        }
    }
}
