/*
 * Converts objects to and from UTF-8 XML with XmlSerializer. Every reading overload, from a string
 * or from bytes, ends in objXmlDeserialize(Type, byte[]), and all writing goes through
 * byteXmlSerializer. So a string from ObjectToStr reads back through StrToObject.
 */
using System;

using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace Calmerio.Helper
{
    public class Compress
    {
        public static T objXmlDeserialize<T>(string input) where T : class
        {
            byte[] bs = Encoding.UTF8.GetBytes(input);
            return objXmlDeserialize<T>(bs);

        }

        public static T StrToObject<T>(string input) where T : class
        {
            return objXmlDeserialize<T>(input);

        }
        public static string ObjectToStr(object o)
        {
            byte[] arry = byteXmlSerializer(o);
            return Encoding.UTF8.GetString(arry);
        }

        /// <summary>
        /// Null input throws ArgumentNullException. The bytes are read as UTF-8, and any serializer
        /// error is thrown on to the caller.
        /// </summary>
        public static object objXmlDeserialize(Type type, byte[] input)
        {
            if (input == null)
            {
                throw new ArgumentNullException("null input");
            }

            try
            {

                XmlSerializer serializer = null;

                serializer = new XmlSerializer(type);
                StreamReader sr = new StreamReader(new MemoryStream(input), Encoding.UTF8);
                return serializer.Deserialize(sr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static object objXmlDeserialize(byte[] input, Type type)
        {
            return objXmlDeserialize(type, input);
        }

        /// <summary>
        /// The cast uses as, so a result of another type comes back as null instead of throwing.
        /// </summary>
        public static T objXmlDeserialize<T>(byte[] input) where T : class
        {
            return objXmlDeserialize(typeof(T), input) as T;

        }

        public static byte[] ObjectToBytes(Object o)
        {
            return byteXmlSerializer(o);
        }

        /// <summary>
        /// The serializer is built for the runtime type of o, not a declared type. Closing the
        /// writer flushes it before ToArray copies the buffer, and ToArray still works on the
        /// closed MemoryStream.
        /// </summary>
        public static byte[] byteXmlSerializer(Object o)
        {
            if (o == null)
            {
                throw new ArgumentNullException("null input");
            }

            try
            {

                XmlSerializer serializer = null;

                serializer = new XmlSerializer(o.GetType());
                MemoryStream ms = new MemoryStream();
                XmlTextWriter sw = new XmlTextWriter(ms, Encoding.UTF8);
                serializer.Serialize(sw, o);
                sw.Close();
                return ms.ToArray();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }   

    }
}
