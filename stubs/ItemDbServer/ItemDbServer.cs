// Stand-in for the item database's search endpoint, which cannot be reached from here. It answers
// GET /db/view/unexl-search?query=TEXT on 127.0.0.1 in the reply format the client parses, and
// really searches its own small item list (items.txt).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace ItemDbServer {
    public class ItemDbServer : IDisposable {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string[] _items = File.ReadAllLines( Path.Combine( AppContext.BaseDirectory , "items.txt" ) );

        public ItemDbServer( int port ) {
            _listener.Prefixes.Add( $"http://127.0.0.1:{port}/" );
            _listener.Start();
            Task.Run( Serve );
        }

        /// <summary>
        /// The entries whose name, between the tech level and the first bracket, holds the query
        /// in any case, or an error block.
        /// </summary>
        public string Search( string query ) {
            if ( string.IsNullOrWhiteSpace( query ) ) {
                return "%ERR(Empty search query)ERR%";
            }
            string[] found = _items.Where( item => item.Split( '[' )[0].Substring( item.IndexOf( ' ' ) ).Contains( query , StringComparison.OrdinalIgnoreCase ) ).ToArray();
            return found.Length == 0 ? $"%ERR(No item matches '{query}')ERR%" : "%TEXT(THN Items DB search results#;#" + string.Join( "#;#" , found ) + ")TEXT%";
        }

        private async Task Serve() {
            while ( _listener.IsListening ) {
                HttpListenerContext context;
                try {
                    context = await _listener.GetContextAsync();
                }
                catch ( HttpListenerException ) {
                    return;
                }
                catch ( ObjectDisposedException ) {
                    return;
                }
                if ( context.Request.Url.AbsolutePath == "/db/view/unexl-search" ) {
                    byte[] reply = Encoding.UTF8.GetBytes( Search( context.Request.QueryString["query"] ) );
                    context.Response.OutputStream.Write( reply , 0 , reply.Length );
                }
                else {
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        }

        public void Dispose() {
            _listener.Close();
        }

        public static void Main( string[] args ) {
            int port = args.Length > 0 ? int.Parse( args[0] ) : 8080;
            using ( new ItemDbServer( port ) ) {
                Console.WriteLine( $"Item database stand-in on http://127.0.0.1:{port}/db/view/unexl-search?query=TEXT, Enter stops it." );
                Console.ReadLine();
            }
        }
    }
}
