// Stand-in for the maker's TelnetLib library. IxleDor only writes `using TelnetLib;` and calls
// nothing from it; a namespace is visible to other assemblies only through a type, so this one
// internal type is all the library holds.
namespace TelnetLib
{
    internal static class StandIn
    {
    }
}
