/*
 * Starts an ABP application around the AI character shared module, then prints the localized
 * message of both character exceptions for each command-line argument, giving two lines per name.
 */
#:project ../src/QuaviNia.XTime.AICharacter.Domain.Shared.csproj
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.AICharacter;
using QuaviNia.XTime.AICharacter.Exceptions;
using Volo.Abp;
using Volo.Abp.Localization.ExceptionHandling;

using var application = AbpApplicationFactory.Create<AICharacterDomainSharedModule>();
// Initialize runs the module configuration that fills the localization options before the
// localizer is resolved.
application.Initialize();
var localizer = application.ServiceProvider.GetRequiredService<ExceptionMessageLocalizer>();
foreach (var name in args)
{
    Console.WriteLine(localizer.GetMessage(new CharacterInUseErrorException(name)));
    Console.WriteLine(localizer.GetMessage(new CharacterCantUseErrorException(name)));
}
