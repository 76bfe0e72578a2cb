/*
 * Starts the SafetyGroup shared module in a real ABP application and checks, through the options
 * it configured, that the SafetyGroup localization resource, its embedded default-culture JSON
 * file and the SafetyGroup error-code mapping are registered.
 */
#:package xunit.v3@3.2.2
#:project ../src
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Xunit;
using Zalvotia.Ics.SafetyGroup.Localization;

namespace Zalvotia.Ics.SafetyGroup;

public class SafetyGroupTests
{
    [Fact]
    public void Loading_the_module_sets_up_the_SafetyGroup_resource_and_error_codes()
    {
        using var application = AbpApplicationFactory.Create<SafetyGroupDomainSharedModule>();
        application.Initialize();
        // Reads the configured options value of type T from the initialized container.
        T Options<T>() where T : class, new() => application.ServiceProvider.GetRequiredService<IOptions<T>>().Value;
        var resource = Options<AbpLocalizationOptions>().Resources[typeof(SafetyGroupResource)];
        Assert.Equal(typeof(AbpValidationResource), Assert.Single(resource.BaseTypes));
        // Joins the single JSON folder with the default culture, so folder "/Loc" and culture "en"
        // give "/Loc/en.json".
        var path = Assert.Single(resource.JsonPaths) + $"/{resource.DefaultCulture}.json";
        // Passes if any registered file provider finds that file, so the JSON must be embedded in
        // a registered assembly.
        Assert.Contains(Options<AbpVirtualFileSystemOptions>().FileSets, files => files.GetFileInfo(path).Exists);
        Assert.Equal(typeof(SafetyGroupResource), Options<AbpExceptionLocalizationOptions>().ErrorCodeNamespaceMappings["SafetyGroup"]);
    }
}
