/*
 * Final sink that receives text already rendered by a log formatter.
 */
namespace Sellaza.Log
{
    public interface ILogTextHandler
    {
        void Handle( string text );
    }
}
