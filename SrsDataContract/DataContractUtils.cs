/*
 * Converts objects to and from text in two formats: XML through DataContractSerializer and JSON
 * through Newtonsoft.Json. The non-generic class forwards its XML calls to DataContractUtils<T>,
 * which builds a new serializer for typeof(T) on each call. The Try variants turn the expected
 * parse exceptions into a false result with default(T).
 */
using System.IO;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace SrsDataContract
{
    public static class DataContractUtils
    {
        public static string Serialize<T>(T obj)
        {
            return DataContractUtils<T>.Serialize(obj);
        }

        public static void Deserialize<T>(string xmlString, out T result)
        {
            result = DataContractUtils<T>.Deserialize(xmlString);
        }

        /// <summary>
        /// Only SerializationException is caught; other exceptions still propagate, such as the
        /// ArgumentNullException that Encoding.UTF8.GetBytes raises for a null string.
        /// </summary>
        public static bool TryDeserialize<T>(string xmlString, out T result)
        {
            bool success;

            try
            {
                result = DataContractUtils<T>.Deserialize(xmlString);
                success = true;

            }
            catch (SerializationException)
            {
                result = default(T);
                success = false;
            }

            return success;
        }

        public static string JsonSerialize(object input)
        {
            string xmlRequest;
            // Despite its name, xmlRequest holds JSON text written with Json.NET's default
            // settings.
            xmlRequest = JsonConvert.SerializeObject(input);

            return xmlRequest;
        }

        public static T JsonDeserialize<T>(string serializedString)
        {
            return JsonConvert.DeserializeObject<T>(serializedString);
        }

        public static void JsonDeserialize<T>(string serializedString, out T result)
        {
            result = JsonConvert.DeserializeObject<T>(serializedString);
        }

        /// <summary>
        /// Catches only the two Json.NET parse exceptions, so malformed or mistyped JSON gives
        /// false and default(T); a null string still throws from JsonConvert.
        /// </summary>
        public static bool TryJsonDeserialize<T>(string jsonString, out T result)
        {
            bool success;

            try
            {
                result = JsonDeserialize<T>(jsonString);
                success = true;

            }
            catch (JsonSerializationException)
            {
                result = default(T);
                success = false;
            }
            catch (JsonReaderException)
            {
                result = default(T);
                success = false;
            }

            return success;
        }
    }

    public static class DataContractUtils<T>
    {
        public static string Serialize(T propertyBagContainer)
        {
            var serializer = new DataContractSerializer(typeof(T));
            string xmlString;
            StringWriter stringWriter = null;
            try
            {
                stringWriter = new StringWriter();
                // Indented formatting makes the output span several lines; Flush pushes the
                // writer's buffered output into the StringWriter before its text is read.
                using (var xmlWriter = new System.Xml.XmlTextWriter(stringWriter))
                {
                    xmlWriter.Formatting = System.Xml.Formatting.Indented;
                    serializer.WriteObject(xmlWriter, propertyBagContainer);
                    xmlWriter.Flush();
                    xmlString = stringWriter.ToString();
                }
            }
            finally
            {
                if (stringWriter != null)
                {
                    stringWriter.Close();
                }
            }

            return xmlString;
        }

        public static T Deserialize(string xmlString)
        {
            T propertyBag;
            using (var memoryStream = new MemoryStream())
            {
                // The string is encoded as UTF-8 bytes in memory so that the stream-based
                // ReadObject can read it; a null string throws ArgumentNullException here.
                var xmlBytes = System.Text.Encoding.UTF8.GetBytes(xmlString);
                memoryStream.Write(xmlBytes, 0, xmlBytes.Length);
                // Rewinding is required because Write leaves the position at the end of the
                // stream, where ReadObject would find no data.
                memoryStream.Position = 0;
                var serializer = new DataContractSerializer(typeof(T));
                propertyBag = (T)serializer.ReadObject(memoryStream);
            }

            return propertyBag;
        }
    }
}
