// Stand-in for the store of the program's protected strings. Its data is not part of this source:
// no string is decoded, guessed or held here. Each index answers as itself in text (2322 gives "2322"),
// so the jobs that read a protected string run on without reaching their result.
namespace ResourceAccess
{
    public static class ResourceKeyMap
    {
        public static string ol99ukmDA(int index)
        {
            return index.ToString();
        }
    }
}
