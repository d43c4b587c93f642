using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Site;

// The sibling Site module's shared domain layer, which the AI character module depends on.
public class SiteDomainSharedModule : AbpModule
{
}
