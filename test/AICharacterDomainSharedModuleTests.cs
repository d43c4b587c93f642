/*
 * Checks that the initialized AI character shared module wires its localization so both character
 * exceptions resolve to English texts with the given name filled in.
 */
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.AICharacter.Exceptions;
using Volo.Abp;
using Volo.Abp.Localization.ExceptionHandling;
using Xunit;

namespace QuaviNia.XTime.AICharacter;

public class AICharacterDomainSharedModuleTests
{
    [Fact]
    public void Exceptions_Get_Their_English_Messages()
    {
        using var application = AbpApplicationFactory.Create<AICharacterDomainSharedModule>();
        application.Initialize();
        var localizer = application.ServiceProvider.GetRequiredService<ExceptionMessageLocalizer>();

        // "Ann" reaches the text through the exception's data, which replaces the matching braced
        // placeholder.
        Assert.Equal("The character name 'Ann' is already in use.", localizer.GetMessage(new CharacterInUseErrorException("Ann")));
        Assert.Equal("The name 'Ann' can not be used.", localizer.GetMessage(new CharacterCantUseErrorException("Ann")));
    }
}
