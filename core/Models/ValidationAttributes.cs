using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Portal.Lannorel.User.Core.Models
{
    /// <summary>
    /// Rejects a string holding an HTML tag; a null or empty value passes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class NoHtmlAttribute : ValidationAttribute
    {
        public NoHtmlAttribute() : base("The field {0} must not contain HTML.") { }

        public override bool IsValid(object? value) =>
            value is not string text || !Regex.IsMatch(text, @"<\s*/?\s*[a-zA-Z!][^>]*>");
    }

    /// <summary>
    /// Rejects a string that is not an e-mail address (name@domain.tld); a null or empty value
    /// passes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class EmailValidationAttribute : ValidationAttribute
    {
        public EmailValidationAttribute() : base("The field {0} is not a valid e-mail address.") { }

        public override bool IsValid(object? value) =>
            value is not string text || text.Length == 0 || Regex.IsMatch(text, @"^[^@\s]+@[^@\s.]+(\.[^@\s.]+)+$");
    }
}
