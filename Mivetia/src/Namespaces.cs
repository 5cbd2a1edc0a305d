// Namespaces of the framework that the application imports with a using line while it
// uses no type of them. A namespace exists in an assembly only through a type, so each one
// holds an empty NamespaceDoc class (where the description of the namespace would go).
// Mivetia.MFContainer, Mivetia.Alerts and Mivetia.Themes have real types and are not here.

namespace Mivetia.MicroFramework
{
    /// <summary>
    /// Static and internal with no members: nothing outside this assembly sees it, and nothing can
    /// create or inherit it, so it adds nothing to the public surface.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Messages
{
    /// <summary>
    /// The same simple name in every namespace causes no clash, because each NamespaceDoc is a
    /// distinct type under its own namespace.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.ExceptionManagement
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.MicroFramework.Services
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Contracts
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.DAS
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Commands
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Models
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.MicroFramework.Navigation
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.XamForms.Rendering
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Text.Encryption
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Services
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Navigation
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.MicroFramework.Enums
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Media
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Log.Interfaces
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Log.Configuration
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Languages
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Iterators
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Interactions
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Forms
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Files
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.DependencyInjection
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Datas
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Datas.Exceptions
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Data
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Core.Context
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Connectivity
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Configuration
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.ViewManagement
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.UITools
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Services.CrossDevice
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.OfflineStorageSolution.Interfaces
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Mobile
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.MicroFramework.Views
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.MicroFramework.Views.PopUp
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.MicroFramework.ViewModels
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.MicroFramework.Pages
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.MicroFramework.Models
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.MicroFramework.Models.Code
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.MicroFramework.Mobile.Services
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.MicroFramework.Mobile.Properties
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.MicroFramework.Mobile.Permissions
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.MicroFramework.Interfaces
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.MicroFramework.Extensions
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.MicroFramework.DAOServices
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.MicroFramework.Constants
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Messaging
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Logging
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.LogService
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.JSonRPC
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Helper
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Globalization
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.FeedBackObjects.ViewModels
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.FeedBackObjects.Interfaces
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Exceptions
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Events.Interaction
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Errors
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Enums
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Diagnostic
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.DAL
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Controls.Pull
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Controls.Extensions
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Contracts.Services
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Contracts.Models
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Contracts.Interaction
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.ContextCoupler
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.ContextCoupler.Request
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.Attributes
{
    internal static class NamespaceDoc
    {
    }
}

namespace Mivetia.AddInView
{
    /// <summary>
    /// A namespace added to this list needs a block of its own like this one; the class name can
    /// stay NamespaceDoc.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
