/*
 * Turns a JSON token response into a Token. Null, empty or text without "access_token" gives an
 * empty Token; any text containing that key is deserialized into JsonToken and converted with
 * ToToken.
 */
namespace CombiPlusCore.Authentication;

using JsonManipulation;

public class TokenFactory
{
    public static Token ConvertToToken(string jsonStringWithToken)
    {
        if (string.IsNullOrEmpty(jsonStringWithToken))
        {
            return new Token();
        }

        if (jsonStringWithToken.Contains("access_token") && jsonStringWithToken.Contains("token_type"))
        {
            return JsonTransformation.Deserialize<JsonToken>(jsonStringWithToken).ToToken();
        }

        if (jsonStringWithToken.Contains("access_token"))
        {
            return JsonTransformation.Deserialize<JsonToken>(jsonStringWithToken).ToToken();
        }

        return new Token();
    }
}
