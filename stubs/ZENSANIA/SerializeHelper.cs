// Stand-in for the maker's own ZENSANIA.SerializeHelper library, which may not be fetched: JSON
// files through System.Text.Json, which reads only properties and constructors, so that types with
// methods naming WPF types (WindowState.GetState) also serialize where WPF is not installed.
using System.IO;
using System.Text.Json;

namespace ZENSANIA.SerializeHelper
{
    public class Serializer
    {
        private static readonly JsonSerializerOptions Options = new JsonSerializerOptions
        {
            WriteIndented = true,
            PropertyNameCaseInsensitive = true
        };

        /// <summary>
        /// A null fileName writes "&lt;type name&gt;.json"; the directory is created where missing.
        /// </summary>
        public void SaveObjectToJson(object value, string directory, string fileName)
        {
            Directory.CreateDirectory(directory);
            File.WriteAllText(Path.Combine(directory, fileName ?? value.GetType().Name + ".json"),
                JsonSerializer.Serialize(value, value.GetType(), Options));
        }

        public T LoadObjectFromJson<T>(string filePath)
        {
            return JsonSerializer.Deserialize<T>(File.ReadAllText(filePath), Options);
        }
    }
}
