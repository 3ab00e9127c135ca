// Stand-in for the suite's DorvitecCommon namespace: imported by the module's files, nothing of
// it is used.
namespace DorvitecCommon
{
    internal class NamespacePlaceholder { }
}
