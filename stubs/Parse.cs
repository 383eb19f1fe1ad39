// Stand-in for the Parse SDK, which NuGet here does not serve; nothing of it is called.
namespace Parse
{
}
