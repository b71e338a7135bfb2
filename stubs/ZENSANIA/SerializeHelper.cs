// Stand-in for the maker's own ZENSANIA.SerializeHelper library, which may not be fetched: JSON
// files through Newtonsoft.Json.
using System.IO;
using Newtonsoft.Json;

namespace ZENSANIA.SerializeHelper
{
    public class Serializer
    {
        /// <summary>
        /// A null fileName writes "&lt;type name&gt;.json"; the directory is created where missing.
        /// </summary>
        public void SaveObjectToJson(object value, string directory, string fileName)
        {
            Directory.CreateDirectory(directory);
            File.WriteAllText(Path.Combine(directory, fileName ?? value.GetType().Name + ".json"),
                JsonConvert.SerializeObject(value, Formatting.Indented));
        }

        public T LoadObjectFromJson<T>(string filePath)
        {
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(filePath));
        }
    }
}
