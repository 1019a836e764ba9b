/*
 * Queries a remote item database over HTTP and turns its text reply into ThnItem objects.
 * QueryItem downloads the page, pulls an error section and a text section out by their markers,
 * throws InvalidOperationException when the error section is non-empty, then splits the text on
 * #;# and parses each entry into tech level, name, requirements, parts and two tag flags. The
 * whole result is built into a list inside the using block, so the WebClient is disposed before
 * the caller enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Net;
using uneX.Hurricane.Extensions;

// ReSharper disable once CheckNamespace
namespace Ixsarix.Pegasus.ThirdpartyApis {
    public class ThnItemDb {
        #region Constants

        private const string ServerAddress = @"techhaven.org";

        private const string QueryString = @"/db/view/unexl-search?query={0}";

        #endregion

        private readonly string _serverAddress;

        /// <summary>
        /// The server address, host and optional port, defaults to the item database's own.
        /// </summary>
        public ThnItemDb( string serverAddress = ServerAddress ) {
            _serverAddress = serverAddress;
        }

        #region Methods

        public IEnumerable<ThnItem> QueryItem( string searchString ) {
            // The search string is escaped as query data, so reserved characters reach the server as typed.
            string address = @"http://" + _serverAddress + string.Format( QueryString , Uri.EscapeDataString( searchString ) );

            using ( WebClient webClient = new WebClient() ) {
                byte[] rawData = webClient.DownloadData( address );
                string unparsedString = System.Text.Encoding.Default.GetString( rawData );
                string error = unparsedString.Extract( @"%ERR(" , @")ERR%" );
                string text = unparsedString.Extract( @"%TEXT(" , @")TEXT%" );

                if ( string.IsNullOrEmpty( error ) == false ) {
                    throw new InvalidOperationException( error );
                }

                List<ThnItem> parsedData = new List<ThnItem>();

                foreach ( string splitEntry in text.Split( new [] {"#;#"} , StringSplitOptions.RemoveEmptyEntries ) ) {
                    // Entries beginning with the database's title are headers, matched
                    // case-insensitively, and are skipped.
                    if ( splitEntry.ToLower().StartsWith( "THN Items DB".ToLower() ) ) {
                        continue;
                    }

                    // The level is whatever precedes the first space with TL removed; int.Parse
                    // below throws on anything non-numeric, which aborts the whole query instead
                    // of skipping the entry.
                    string tl = splitEntry.Extract( string.Empty , @" " ).Replace( "TL" , string.Empty );
                    string name = splitEntry.Extract( @" " , @"[" ).Replace( "Reqs:" , string.Empty ).Trim();
                    string other = splitEntry.Extract( name , string.Empty ).Trim();

                    // Requirements and parts are cut from a lowercased copy, so they come back in
                    // lowercase while Name keeps its case and Raw keeps the whole entry.
                    string requirements = other.ToLower().Extract( "reqs:" , "]" ).Replace( "[" , string.Empty );
                    string parts = other.ToLower().Extract( "parts:" , "]" ).Replace( "[" , string.Empty );

                    ThnItem item = new ThnItem( int.Parse( tl ) , 
                                                name , 
                                                other.ToLower().Contains( "[researchable]" ) , 
                                                other.ToLower().Contains( "[phoenix nc db]" ) , 
                                                splitEntry ,
                                                parts ,
                                                requirements );

                    parsedData.Add( item );
                }
                return parsedData;
            }
        }

        #endregion
    }
}
