/*
 * Checks the form models' data-annotation rules the way a Blazor form validates them: required
 * fields, trimmed or space-stripped inputs, e-mail and phone formats, length ranges, password
 * confirmation, the terms checkbox, localized enum display texts and the text each result model
 * prints.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using ELDELIA.Blazor.Components.Models;
using ELDELIA.Blazor.Components.Models.Enums;

public class FormTests
{
    // Validates as Blazor's DataAnnotationsValidator does and returns the messages.
    private static string[] Validate(object model)
    {
        // The assertions compare exact message sequences, so they depend on the order in which
        // results are added here.
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(model, new ValidationContext(model), results, true);
        // The null-forgiving operator assumes every result carries a message.
        return results.Select(r => r.ErrorMessage!).ToArray();
    }

    [Fact]
    public void SignInNeedsPasswordAndTrimsUsername()
    {
        // The setter trims surrounding spaces, so the value reads back as bob.
        var model = new SignInModel { Username = "  bob  " };

        Assert.Equal("bob", model.Username);
        Assert.Equal(["The Password field is required."], Validate(model));
        model.Password = "secret";
        Assert.Empty(Validate(model));
    }

    [Fact]
    public void SignUpNeedsTermsValidEmailAndPasswordLength()
    {
        var model = new SignUpModel { Email = " bob @x.test ", Username = "bob", Password = "secret" };

        Assert.Equal("bob@x.test", model.Email);
        // Terms defaults to false, so only the checkbox rule fails, with its own message.
        Assert.Equal(["You must accept the terms of use."], Validate(model));

        model.Terms = true;
        model.Email = "bob";
        // 31 characters is one over the upper bound of 30.
        model.Password = new string('p', 31);
        Assert.Equal(["The E-mail field is not a valid e-mail address.", "The Password field must be between 6 and 30 characters long."], Validate(model));
        model.Email = "bob@x.test";
        // One character is under the lower bound of 6, and both ends share one message.
        model.Password = "p";
        Assert.Equal(["The Password field must be between 6 and 30 characters long."], Validate(model));
    }

    [Fact]
    public void PasswordFormsNeedAMatchingConfirmation()
    {
        // The mismatch message names both fields by their display names; the other fields are
        // valid, so it stands alone.
        Assert.Equal(["The Confirm new password field and the New password field do not match."],
            Validate(new ChangePasswordModel { CurrentPassword = "old", Password = "newpass1", PasswordConfirm = "newpass2" }));
        // Both passwords are too long but equal, so each reports the length rule and no mismatch
        // appears.
        Assert.Equal(["The Password field must be between 6 and 30 characters long.", "The Confirm password field must be between 6 and 30 characters long."],
            Validate(new PasswordModel { Password = new string('p', 31), PasswordConfirm = new string('p', 31) }));
        // The missing Token is reported before the mismatch.
        Assert.Equal(["The Token field is required.", "The Confirm password field and the Password field do not match."],
            Validate(new ForgotPasswordResetModel { Email = "a@x.test", Password = "newpass1", PasswordConfirm = "newpass2" }));
    }

    [Fact]
    public void EmailFormsCheckFormatRemoveSpacesAndNeedToken()
    {
        Assert.Equal(["The E-mail field is not a valid e-mail address."], Validate(new EmailModel { Email = "not-an-address" }));
        Assert.Empty(Validate(new ForgotPasswordModel { Email = " a b@x.test" }));
        Assert.Equal("ab@x.test", new ForgotPasswordModel { Email = " a b@x.test" }.Email);
        Assert.Equal(["The Token field is required."], Validate(new ConfirmEmailModel { Email = "a@x.test" }));
    }

    [Fact]
    public void ContactNeedsNameAndValidEmail()
    {
        Assert.Equal(["The Name field is required.", "The E-mail field is not a valid e-mail address."],
            Validate(new ContactModel { Email = "bob", Message = "hello" }));
    }

    [Fact]
    public void PhoneNeedsValidNumberAndToken()
    {
        // "call me" fails the phone format, and the missing Token follows.
        Assert.Equal(["The Phone number field is not a valid phone number.", "The Token field is required."],
            Validate(new PhoneModel { PhoneNumber = "call me" }));
        // A leading plus and inner spaces still pass the phone format.
        Assert.Empty(Validate(new PhoneModel { PhoneNumber = "+41 79 123 45 67", Token = "123456" }));
    }

    [Fact]
    public void ChangeUsernameIsRequiredTrimmedAndShort()
    {
        // Setting null does not throw, and Required then reports the empty field.
        Assert.Equal(["The Username field is required."], Validate(new ChangeUsernameModel { Username = null }));
        Assert.Equal("bob", new ChangeUsernameModel { Username = " bob " }.Username);
        // 101 characters is one over the limit of 100.
        Assert.Equal(["The Username field must be at most 100 characters long."], Validate(new ChangeUsernameModel { Username = new string('u', 101) }));
    }

    [Fact]
    public void DeleteAccountNeedsReason()
    {
        // Confirm is set, so only the missing Reason is reported.
        Assert.Equal(["The Reason field is required."], Validate(new DeleteAccountModel { Confirm = true }));
    }

    [Fact]
    public void SexValuesHaveLocalizedTexts()
    {
        // Reads the Display attribute off each enum field by name, in the enum's value order.
        var texts = Enum.GetValues<SexEnums>()
            .Select(v => typeof(SexEnums).GetField(v.ToString())!.GetCustomAttribute<DisplayAttribute>()!)
            .Select(d => $"{d.GetName()}/{d.GetShortName()}/{d.GetDescription()}");

        Assert.Equal(["Male/M/A man", "Female/F/A woman", "Couple/C/Two people together", "Other/O/Another sex"], texts);
    }

    [Fact]
    public void ResultsPrintTheirState()
    {
        // A fresh result prints NotAllowed, so IsNotAllowed must start true; the cases below clear
        // it to reach the other states.
        Assert.Equal("NotAllowed", new SignInResultModel().ToString());
        // Lockedout wins even while IsNotAllowed is still true, so the lockout is checked first.
        Assert.Equal("Lockedout", new SignInResultModel { IsLockedOut = true }.ToString());
        Assert.Equal("RequiresTwoFactor", new SignInResultModel { IsNotAllowed = false, RequiresTwoFactor = true }.ToString());
        Assert.Equal("Succeeded", new SignInResultModel { IsNotAllowed = false, Succeeded = true }.ToString());
        // With IsNotAllowed cleared and no flag set, the text is Failed.
        Assert.Equal("Failed", new SignInResultModel { IsNotAllowed = false }.ToString());
        Assert.Equal("Succeeded", new IdentityResultModel { Succeeded = true }.ToString());
        // A failure lists its error codes, joined by commas, after "Failed : ".
        Assert.Equal("Failed : A,B", new IdentityResultModel { Errors = [new() { Code = "A" }, new() { Code = "B" }] }.ToString());
    }
}
