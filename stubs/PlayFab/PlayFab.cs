// Placeholder for the PlayFab SDK: the namespaces PlayFab and PlayFab.ClientModels are only imported.
namespace PlayFab
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace PlayFab.ClientModels
{
    internal static class NamespacePlaceholder
    {
    }
}
