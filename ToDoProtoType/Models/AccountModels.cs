/*
 * Defines form models for changing a password, logging on and registering, with data annotations
 * that MVC checks during model binding. Two custom attributes extend that validation. One compares
 * two named properties of the whole model. The other checks a string against the membership
 * provider's minimum password length.
 */
namespace ToDoProtoType.Models
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;
    using System.Web.Security;

    /// <summary>
    /// Class-level rule: the model is invalid unless NewPassword and ConfirmPassword hold equal
    /// values.
    /// </summary>
    [PropertiesMustMatch("NewPassword", "ConfirmPassword", ErrorMessage = "The new password and confirmation password do not match.")]
    public class ChangePasswordModel
    {
        [Required]
        [DataType(DataType.Password)]
        [DisplayName("Current password")]
        public string OldPassword { get; set; }

        [Required]
        [ValidatePasswordLength]
        [DataType(DataType.Password)]
        [DisplayName("New password")]
        public string NewPassword { get; set; }

        [Required]
        [DataType(DataType.Password)]
        [DisplayName("Confirm new password")]
        public string ConfirmPassword { get; set; }
    }

    public class LogOnModel
    {
        [Required]
        [DisplayName("User name")]
        public string UserName { get; set; }

        [Required]
        [DataType(DataType.Password)]
        [DisplayName("Password")]
        public string Password { get; set; }

        [DisplayName("Remember me?")]
        public bool RememberMe { get; set; }
    }

    /// <summary>
    /// Same class-level equality rule, applied here to Password and ConfirmPassword.
    /// </summary>
    [PropertiesMustMatch("Password", "ConfirmPassword", ErrorMessage = "The password and confirmation password do not match.")]
    public class RegisterModel
    {
        [Required]
        [DisplayName("User name")]
        public string UserName { get; set; }

        [Required]
        [DataType(DataType.EmailAddress)]
        [DisplayName("Email address")]
        public string Email { get; set; }

        [Required]
        [ValidatePasswordLength]
        [DataType(DataType.Password)]
        [DisplayName("Password")]
        public string Password { get; set; }

        [Required]
        [DataType(DataType.Password)]
        [DisplayName("Confirm password")]
        public string ConfirmPassword { get; set; }
    }

    /// <summary>
    /// Targets classes, so IsValid receives the whole model object rather than one property value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class PropertiesMustMatchAttribute : ValidationAttribute
    {
        private readonly string originalProperty;
        private readonly string confirmProperty;

        public PropertiesMustMatchAttribute(string originalProperty, string confirmProperty)
        {
            this.originalProperty = originalProperty;
            this.confirmProperty = confirmProperty;
        }

        /// <summary>
        /// Looks both properties up by name, ignoring case, and compares them with static
        /// object.Equals, so two nulls count as a match; both names must exist on the model,
        /// because Find returns null for an unknown name.
        /// </summary>
        public override bool IsValid(object value)
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(value);
            return Equals(properties.Find(originalProperty, true).GetValue(value), properties.Find(confirmProperty, true).GetValue(value));
        }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class ValidatePasswordLengthAttribute : ValidationAttribute
    {
        /// <summary>
        /// Read from Membership.Provider when the attribute instance is created, so the provider
        /// must be configured by then.
        /// </summary>
        private readonly int minCharacters = Membership.Provider.MinRequiredPasswordLength;

        public override string FormatErrorMessage(string name)
        {
            // For example, with a minimum of 6 and the display name Password, the message reads
            // 'Password' must be at least 6 characters long.
            return String.Format("'{0}' must be at least {1} characters long.", name, minCharacters);
        }

        public override bool IsValid(object value)
        {
            string password = value as string;
            // A null or non-string value fails; a string fails when shorter than the minimum, e.g.
            // 5 characters against a minimum of 6.
            return password != null && password.Length >= minCharacters;
        }
    }
}
