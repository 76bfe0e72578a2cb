// Stand-in for the ABP packages not served here: only what the module calls.
using System;
using System.Collections.Generic;
using Microsoft.Extensions.FileProviders;
using Volo.Abp.Modularity;

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute(string name) : Attribute { public string Name => name; }

    public record LocalizationResource(string DefaultCulture, List<Type> BaseTypes, List<string> JsonPaths)
    {
        public LocalizationResource AddBaseTypes(params Type[] types) { BaseTypes.AddRange(types); return this; }

        public LocalizationResource AddVirtualJson(string path) { JsonPaths.Add(path); return this; }
    }

    public class LocalizationResources : Dictionary<Type, LocalizationResource>
    {
        /// <summary>
        /// Adding a resource type that is already present silently replaces it in this stub,
        /// whereas ABP's Add throws for a duplicate resource.
        /// </summary>
        public LocalizationResource Add<TResource>(string defaultCulture) => this[typeof(TResource)] = new(defaultCulture, [], []);
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResources Resources { get; } = new();
    }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions
    {
        public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = new();

        public void MapCodeNamespace(string codeNamespace, Type type) => ErrorCodeNamespaceMappings[codeNamespace] = type;
    }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class FileSets : List<IFileProvider>
    {
        public void AddEmbedded<T>() => Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
    }

    public class AbpVirtualFileSystemOptions
    {
        public FileSets FileSets { get; } = new();
    }
}

namespace Volo.Abp.Validation { public class AbpValidationModule : AbpModule { } }

namespace Volo.Abp.Validation.Localization { public class AbpValidationResource { } }

namespace Volo.Abp.Domain { public class AbpDddDomainSharedModule : AbpModule { } }
