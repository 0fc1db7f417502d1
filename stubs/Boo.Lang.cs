// Stand-in for Boo.Lang, the UnityScript runtime: the behaviours name its namespace and use none of its members.
namespace Boo.Lang
{
}
