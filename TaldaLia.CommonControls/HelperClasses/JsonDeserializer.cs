using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using System.Net;
using System;
using System.Text;

namespace TaldaLia.CommonControls.HelperClasses
{
    public class JsonDeserializer<T>
    {
        public static T DeserializeJsonFromUrl(string url)
        {
            using (var webClient = new WebClient())
            {
                // Download the JSON data from the URL
                var data = webClient.DownloadData(url);
                // Bytes are always decoded as UTF-8, whatever the response declares; download
                // failures still throw, since only deserialization is caught.
                var json = Encoding.UTF8.GetString(data);

                // Deserialize the JSON data to the provided type
                try
                {
                    return JsonConvert.DeserializeObject<T>(json);
                }
                catch (Exception)
                {
                    // On a parse failure this returns default, which is null for reference types,
                    // so it looks the same as JSON null.
                    return default;
                }

            }
        }
        public static List<T> DeserializeJsonFromPathList(string path)
        {
            // No catch here: a missing file or malformed JSON throws to the caller.
            return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));
        }

        public static T DeserializeJsonFromPath(string path)
        {
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
        }

        public static T DeserializeJson(string json)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch
            {
                return default;
            }
        }

        public static string Serialize(object json)
        {
            try
            {
                return JsonConvert.SerializeObject(json);
            }
            catch
            {
                return null;
            }
        }
    }
}
