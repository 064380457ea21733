/*
 * String extensions for emptiness checks and JSON deserialization with Json.NET.
 */
using Newtonsoft.Json;

namespace Common.Core.Helpers;

public static class StringHelper
{
    public static bool IsEmpty(this string string1)
    {
        return string.IsNullOrEmpty(string1);
    }

    public static bool NotEmpty(this string string1)
    {
        return !IsEmpty(string1);
    }

    public static TResponseModel As<TResponseModel>(this string serialisedModel)
    {
        // Null or empty input returns default(T) without calling the deserializer.
        if (IsEmpty(serialisedModel))
        {
            return default;
        }
        // NullValueHandling.Ignore skips JSON nulls, so target members keep their initial values.
        return JsonConvert.DeserializeObject<TResponseModel>(
            serialisedModel,
            new JsonSerializerSettings {NullValueHandling = NullValueHandling.Ignore}
        );
    }
}
