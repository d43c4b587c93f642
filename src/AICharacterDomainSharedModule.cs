/*
 * Sets up shared resources for this module in ABP: it embeds the module's files, registers its
 * localization resource with English as the default, and maps its error codes to that resource.
 * The embedded file set is what lets the virtual JSON path resolve.
 */
using Volo.Abp.Domain;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;
using QuaviNia.XTime.AICharacter.Localization;
using QuaviNia.XTime.Site;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;


namespace QuaviNia.XTime.AICharacter;

[DependsOn(
    typeof(AbpValidationModule),
    typeof(AbpDddDomainSharedModule),
    typeof(SiteDomainSharedModule)
)]
public class AICharacterDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<AICharacterDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<AICharacterResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/AICharacter");
        });
        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Exception codes that start with "AICharacter:" are looked up as keys in this
            // resource, which gives them localized messages.
            options.MapCodeNamespace(AICharacterErrorCodes.ModuleName, typeof(AICharacterResource));
        });
    }
}
