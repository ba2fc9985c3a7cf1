namespace CombiPlusCore.Authentication;

using System;

/// <summary>
///     Abstraction of an Authentication Token
/// </summary>
public class Token
{
    /// <summary>
    /// Captured once in the constructor, so ExpiresTime counts from when this object was built, not
    /// from when the server issued the token.
    /// </summary>
    private readonly DateTime _currentByCreate;

    public string AccessToken { get; set; }

    public int ExpiresIn { get; set; }

    public string TokenType { get; set; }

    public string Status { get; set; }

    /// <summary>
    ///     Returns the time for token expiration
    /// </summary>
    public DateTime ExpiresTime => _currentByCreate.AddSeconds(this.ExpiresIn);

    /// <summary>
    ///     Returns the complete Authorization value
    /// </summary>
    public string Authentication => this.TokenType + " " + this.AccessToken;

    /// <summary>
    ///     Default constructor. Sets the <see cref="_currentByCreate" />-time according to the current time on initialization.
    /// </summary>
    public Token()
    {
        // Local time, so ExpiresTime is local too. With the empty defaults, Authentication of a
        // fresh Token is a single space.
        this._currentByCreate = DateTime.Now;
        this.TokenType = string.Empty;
        this.AccessToken = string.Empty;
        this.Status = string.Empty;
    }
}

/// <summary>
///     Json container class, handled as container object for a incoming json response.
/// </summary>
public class JsonToken
{
    public string access_token { get; set; }

    public int expires_in { get; set; }

    public string token_type { get; set; }

    public string status { get; set; }

    /// <summary>
    /// Fields are copied as they stand, so a key missing from the JSON leaves null instead of the
    /// empty defaults. expires_in 3600 gives an ExpiresTime one hour after this call.
    /// </summary>
    public Token ToToken()
    {
        return new Token
               {
                   AccessToken = this.access_token,
                   ExpiresIn = this.expires_in,
                   TokenType = this.token_type,
                   Status = this.status
               };
    }
}
