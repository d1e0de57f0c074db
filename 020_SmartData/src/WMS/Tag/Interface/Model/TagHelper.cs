/*
 * Turns tag objects into XML text and back. Serialize writes the object with XmlSerializer into a
 * memory stream and reads the stream back as a string; Deserialize parses such a string into the
 * requested type. TagOn, TagOff and TagPress mark their properties as XML attributes, so a TagOn
 * becomes one element carrying MatId, PackSeatId and Qty attributes. These strings fill the
 * Message field of review service messages.
 */
using System.IO;
using System.Xml.Serialization;
using System.Xml;
namespace WMS.Tag.Interface.Model
{
    public static  class Tools
    {
        public static T Deserialize<T>(string xml) where T : class
        //一个泛型方法，传入一个xml字符串，返回传入该方法的类型对象
        {
            StringReader sr = null;
            try
            {
                //创建一个XML序列化对象
                XmlSerializer xmldes = new XmlSerializer(typeof(T));
                sr = new StringReader(xml);
                // Malformed XML, or a root element that does not match T, makes XmlSerializer
                // throw InvalidOperationException; the finally block still disposes the
                // StringReader.
                return (T)xmldes.Deserialize(XmlReader.Create(sr));//将这个XML序列化对象反序列号为传入该方法的类型对象
            }
            finally
            {
                if (sr != null)
                {
                    sr.Dispose();
                }
            }
        }

        //泛型方法，传入类型对象返回XML字符串
        public static string Serialize<T>(T obj)
        {
            StreamReader reader = null;
            MemoryStream ms = null;
            try
            {
                ms = new MemoryStream();//开辟一段内存空间
                XmlSerializer xmlser = new XmlSerializer(typeof(T));//创建XML序列化对象，用于传入类型对象进行序列化操作。
                xmlser.Serialize(ms, obj);// 开始将传入该方法的类型对象序列化为XML字符串
                // Rewinds to the start; after writing, the position is at the end, and ReadToEnd
                // would return an empty string.
                ms.Seek(0, 0);
                reader = new StreamReader(ms);//返回XML字符串。读传入的类型对象序列化后的XML字符串

                return reader.ReadToEnd();

            }
            finally
            {
                // Disposing the reader also disposes the stream, and a second Dispose on a
                // MemoryStream does nothing.
                if (reader != null)
                {
                    reader.Dispose();

                }
                if (ms != null)
                {
                    ms.Dispose();
                }
            }
        }
    }


    //开贴信息实体类
    public class TagOn
    {
        [XmlAttribute]
        public int MatId { get; set; }
        [XmlAttribute]
        public int PackSeatId { get; set; }
        /// <summary>
        /// A quantity of 9 is written as Qty="9".
        /// </summary>
        [XmlAttribute]
        public decimal Qty { get; set; }
    }

    //关贴信息实体类
    public class TagOff
    {
        [XmlAttribute]
        public int MatId { get; set; }
    }


    public class TagPress
    {
        [XmlAttribute]
        public int MatId { get; set; }

        [XmlAttribute]
        public bool IsPressed { get; set; }
    }
}
