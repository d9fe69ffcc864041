/*
 * Writes an object to a file as XML and reads it back as a caller-given type, returning null when
 * the file is absent or its content cannot be deserialized.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Xml;

namespace JalneRia.Helper
{
    public class SerializationHelper
    {
        public static bool Serialize(object o, string file)

        {
            // The serializer follows the runtime type, so a null object throws here before any
            // file is opened.
            XmlSerializer myser = new XmlSerializer(o.GetType());
            TextWriter tw = new StreamWriter(file);
            myser.Serialize(tw, o);
            tw.Close();

            return true;
        }

        public static object Deserialize(Type type, string file)
        {
            if (!File.Exists(file)) return null;

            object obj;
            XmlSerializer myser = new XmlSerializer(type);
            TextReader tw = new StreamReader(file);
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                // A DOCTYPE makes the reader fail rather than be processed, and nothing external
                // is fetched.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(tw, settings))
                {
                    obj = myser.Deserialize(reader);
                }
            }
            catch (InvalidOperationException)
            {
                return null;
            }
            finally
            {
                tw.Close();
            }

            return obj;
        }
    }
}
