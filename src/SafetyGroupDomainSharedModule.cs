/*
 * ABP module that, during service configuration, registers this assembly's embedded files, the
 * SafetyGroup localization resource and its exception-code mapping, after its validation and DDD
 * shared dependencies.
 */
using Zalvotia.Ics.SafetyGroup.Localization;
using Volo.Abp.Domain;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.SafetyGroup
{
    [DependsOn(
        typeof(AbpValidationModule),
        typeof(AbpDddDomainSharedModule)
    )]
    public class SafetyGroupDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // AddVirtualJson below reads its JSON through the virtual file system that this
                // embedded set feeds.
                options.FileSets.AddEmbedded<SafetyGroupDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                // zh-Hans is the default culture, and validation texts are inherited through the
                // base type.
                options.Resources
                    .Add<SafetyGroupResource>("zh-Hans")
                    .AddBaseTypes(typeof(AbpValidationResource))
                    .AddVirtualJson("/Localization/SafetyGroup");
            });

            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                // Exception codes in the SafetyGroup namespace get their messages from this
                // resource.
                options.MapCodeNamespace("SafetyGroup", typeof(SafetyGroupResource));
            });
        }
    }
}
