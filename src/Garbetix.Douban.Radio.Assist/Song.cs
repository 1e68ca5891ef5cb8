/*
 * An empty song type that HandlerService passes to every handler.
 */
namespace Garbetix.Douban.Radio.Assist
{
    public class Song
    {
    }
}
