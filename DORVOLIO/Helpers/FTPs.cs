using DORVOLIO.Models;
using DORVOLIO.Models.Dto;

namespace DORVOLIO.Helpers;

/// <summary>
///     Class FTPs.
/// </summary>
public class FTPs : DataTableBase
{
    /// <summary>
    ///     Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    public string?        Name     { get; set; }
    /// <summary>
    ///     Gets or sets the name of the host.
    /// </summary>
    /// <value>The name of the host.</value>
    public string?        HostName { get; set; }
    /// <summary>
    ///     Gets or sets the port.
    /// </summary>
    /// <value>The port.</value>
    public int            Port     { get; set; } = 21;
    /// <summary>
    ///     Gets or sets the username.
    /// </summary>
    /// <value>The username.</value>
    public string?        Username { get; set; }
    /// <summary>
    ///     Gets or sets the password.
    /// </summary>
    /// <value>The password.</value>
    public string?        Password { get; set; }
    /// <summary>
    ///     Gets or sets the token.
    /// </summary>
    /// <value>The token.</value>
    public string?        Token    { get; set; }
    /// <summary>
    ///     Gets or sets a value indicating whether [automatic send].
    /// </summary>
    /// <value><c>true</c> if [automatic send]; otherwise, <c>false</c>.</value>
    public bool           AutoSend { get; set; }
}
