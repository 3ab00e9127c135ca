// Stand-in for the suite's DorvitecPos namespace: imported by the module's files, nothing of it
// is used.
namespace DorvitecPos
{
    internal class NamespacePlaceholder { }
}
