using System.IO;

namespace Sellaza.Log.IO.Writer
{
    /// <summary>
    /// Appends each text it is handed as a line of one file, creating its folder when needed.
    /// </summary>
    public class SingleFileWriter : ILogTextHandler
    {
        private readonly object _lock = new object();
        private readonly string _path;

        public SingleFileWriter( string path )
        {
            _path = path;
        }

        public void Handle( string text )
        {
            lock ( _lock )
            {
                var folder = Path.GetDirectoryName( Path.GetFullPath( _path ) );
                if ( !string.IsNullOrEmpty( folder ) )
                    Directory.CreateDirectory( folder );
                File.AppendAllText( _path, text + System.Environment.NewLine );
            }
        }
    }
}
