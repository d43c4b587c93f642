// Stand-ins for ABP packages that no registry here serves, with only what the module calls;
// ExceptionMessageLocalizer does the application's part.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.Json;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Domain
{
    public class AbpDddDomainSharedModule : AbpModule
    {
    }
}

namespace Volo.Abp.Validation
{
    public class AbpValidationModule : AbpModule
    {
    }
}

namespace Volo.Abp.Validation.Localization
{
    public class AbpValidationResource
    {
    }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = new();
    }

    public class VirtualFileSetList : List<IFileProvider>
    {
        public void AddEmbedded<T>()
        {
            Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
        }
    }
}

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute(string name) : Attribute
    {
        public string Name { get; } = name;
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        public LocalizationResource Add<T>(string defaultCultureName)
        {
            return this[typeof(T)] = new LocalizationResource(defaultCultureName);
        }
    }

    public class LocalizationResource(string defaultCultureName)
    {
        public string DefaultCultureName { get; } = defaultCultureName;
        public List<Type> BaseTypes { get; } = new();
        public List<string> VirtualJsonPaths { get; } = new();

        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            BaseTypes.AddRange(types);
            return this;
        }

        public LocalizationResource AddVirtualJson(string path)
        {
            VirtualJsonPaths.Add(path);
            return this;
        }
    }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions
    {
        public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = new();

        public void MapCodeNamespace(string errorCodeNamespace, Type type)
        {
            ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
        }
    }

    public class ExceptionMessageLocalizer(
        IOptions<AbpVirtualFileSystemOptions> fileSystemOptions,
        IOptions<AbpLocalizationOptions> localizationOptions,
        IOptions<AbpExceptionLocalizationOptions> exceptionOptions) : ITransientDependency
    {
        public string GetMessage(BusinessException exception)
        {
            // A code without a text is its own message.
            var message = exception.Code;
            // A code whose namespace is not mapped throws KeyNotFoundException here.
            var resourceType = exceptionOptions.Value.ErrorCodeNamespaceMappings[exception.Code.Split(':')[0]];
            var resource = localizationOptions.Value.Resources[resourceType];
            // Only the resource's default culture file is read and BaseTypes are never searched,
            // unlike ABP localization, which follows the current UI culture and falls back through
            // base resources. When several file sets hold the code, the last one wins.
            foreach (var path in resource.VirtualJsonPaths)
            {
                foreach (var fileSet in fileSystemOptions.Value.FileSets)
                {
                    var file = fileSet.GetFileInfo($"{path}/{resource.DefaultCultureName}.json");
                    if (file.Exists)
                    {
                        using var stream = file.CreateReadStream();
                        using var json = JsonDocument.Parse(stream);
                        if (json.RootElement.GetProperty("texts").TryGetProperty(exception.Code, out var text))
                        {
                            message = text.GetString();
                        }
                    }
                }
            }

            foreach (DictionaryEntry data in exception.Data)
            {
                message = message.Replace("{" + data.Key + "}", data.Value?.ToString());
            }

            return message;
        }
    }
}
