// Stand-in for the Parse SDK.
namespace Parse
{
}
