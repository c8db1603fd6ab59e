// Stand-in: namespaces of Serenity that the project imports but uses nothing from.
namespace Serenity.Extensions { public static class NamespaceMarker { } }
namespace Serenity.Extensions.Entities { public static class NamespaceMarker { } }
namespace Serenity.Navigation { public static class NamespaceMarker { } }
namespace Serenity.Localization { public static class NamespaceMarker { } }
namespace Serenity.Web.Providers.MDC { public static class NamespaceMarker { } }
namespace Serenity.Modules.Common { public static class NamespaceMarker { } }
