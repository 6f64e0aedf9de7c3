/*
 * Compares objects by their serialized text instead of by reference or Equals.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Sellaza.Core
{
    public static class ObjectHelpers
    {
        /// <summary>
        /// Uses the runtime type, not T, so the public members of derived types are written too.
        /// The type must be XML-serializable.
        /// </summary>
        public static string SerializeObject<T> (this T toSerialize)
        {
            var xmlSerializer = new XmlSerializer(toSerialize.GetType());

            using var textWriter = new StringWriter();
                
            xmlSerializer.Serialize(textWriter, toSerialize);
            return textWriter.ToString();
        } 

        /// <summary>
        /// Two objects count as equal when their XML text is the same, so members the serializer
        /// skips are not compared.
        /// </summary>
        public static bool EqualTo(this Object obj, Object toCompare)
        {
            if (obj.SerializeObject() == toCompare.SerializeObject())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Compares the object with a newly created T, so true means its serialized state equals
        /// the parameterless constructor's defaults.
        /// </summary>
        public static bool IsBlank<T>(this T obj ) where T : new()
        {
            var objBlank = new T();
            if (obj.SerializeObject() == objBlank.SerializeObject())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Does the same check with JSON. Reference loops are left out, so cyclic object graphs can
        /// still be compared.
        /// </summary>
        public static bool IsBlankObject<T>(this T obj) where T: new()
        {
            var blankObject = new T();
            var curObjString = JsonConvert.SerializeObject(obj, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
            var blankObjString = JsonConvert.SerializeObject(blankObject, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });

            return curObjString.Equals(blankObjString);
        }
    }
}
