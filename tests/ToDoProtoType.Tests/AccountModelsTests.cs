/*
 * Checks RegisterModel's validation attributes through MVC's own metadata and validator pipeline,
 * with no controller or request. Matching passwords pass, a mismatch gives one error, and a
 * three-letter password gives one length error on Password.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using ToDoProtoType.Models;
using Xunit;

namespace ToDoProtoType.Tests
{
    public class AccountModelsTests
    {
        [Fact]
        public void RegisterModelIsValidatedByItsAttributes()
        {
            Assert.Empty(Validate(Register("secret12", "secret12")));

            ModelValidationResult mismatch = Validate(Register("secret12", "secret13")).Single();
            Assert.Equal("The password and confirmation password do not match.", mismatch.Message);

            ModelValidationResult tooShort = Validate(Register("abc", "abc")).Single();
            Assert.Equal("Password", tooShort.MemberName);
            Assert.Equal("'Password' must be at least 7 characters long.", tooShort.Message);
        }

        private static RegisterModel Register(string password, string confirmPassword)
        {
            return new RegisterModel { UserName = "ann", Email = "ann@example.org", Password = password, ConfirmPassword = confirmPassword };
        }

        private static List<ModelValidationResult> Validate(RegisterModel model)
        {
            ModelMetadata metadata = ModelMetadataProviders.Current.GetMetadataForType(() => model, typeof(RegisterModel));
            // The composite validator from GetModelValidator checks each property's attributes;
            // null is passed as the container because this model is the top-level object.
            return ModelValidator.GetModelValidator(metadata, new ControllerContext()).Validate(null).ToList();
        }
    }
}
