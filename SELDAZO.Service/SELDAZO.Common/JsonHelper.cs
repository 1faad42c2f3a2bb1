/*
 * Deserializes JSON text into T with Newtonsoft.Json. If the result is null, as for the JSON
 * literal null, it throws JsonException with the text, so callers never get a null model.
 */
using Newtonsoft.Json;

namespace SELDAZO.Common
{
    /// <summary>
    /// JSON 文本转实体
    /// </summary>
    public static class JsonHelper
    {
        public static T Deserialize<T>(string json)
        {
            T model = JsonConvert.DeserializeObject<T>(json);
            if (model == null)
            {
                throw new JsonException("返回内容不是JSON: " + json);
            }
            return model;
        }
    }
}
