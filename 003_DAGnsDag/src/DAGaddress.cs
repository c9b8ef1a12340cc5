using System.Net;
using System.Security.Permissions;

namespace DAGns_Dag {
   ///<summary> DAGaddress designates an IP address and port number
   ///</summary>
   
   internal class DAGaddress {

      // This is the internal representation:
      
      private string m_text;       // the IP address (in human form)
      private int    m_port;       // the port number
      
      // Create a DAGaddress out of an IP address and port number exactly as presented.
      // Notice: this version assumes the port number is a valid unsigned 16-bit value.
      //     INPUT: 'addr'--the ASCII bytes of the IP address (e.g., "127.0.0.1")
      //            'port'--the port number
      //    OUTPUT: None.

      public  DAGaddress(string addr,int port) {
      
         // The value is stored as given; nothing here checks the address text or the port range.
         m_text = addr;
         m_port = port;
      }

      // Create a DAGaddress with a "default" port number (at present this means no port number).
      
      
      public  DAGaddress(string addr) {
      
         // The single-argument form leaves the port at zero.
         m_text = addr;
         m_port = 0;
      }
      
      // Accessor functions
      
      private string Text() {
      
         return m_text;
      }

      private int Port() {
      
         return m_port;
      }
      
      /// <summary>
      /// IPaddress() returns a .net IPAddress derived from the textual IP address
      /// in internal form
      /// </summary> 
      public IPAddress IPaddress() {
      
         // The text is parsed on every call, so a malformed address throws here rather than at
         // construction.
         return IPAddress.Parse(m_text);
      }
      
      /// <summary>
      /// IPport() provides the unsigned 16-bit value of the port number in this object.
      /// </summary> 
      
      public int IPport() {
         // Returns the same field as Port(); it is an int, so a caller must keep it within 0 to
         // 65535.
         return m_port;
      }
      
   } // end of DAGaddress class
} // end of DAGns_Dag namespace
