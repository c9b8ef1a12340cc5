/*
 * Wraps either a field reference built from parent, link and type ID, or a plain value; each
 * constructor fills only one.
 */
namespace DAGns_Dag
{
    internal class DAGproxy
    {
        internal DAGfieldref _self;
        
        internal object _value;
        
        public DAGproxy(DAGfieldref _parRef, int _link, int _tID)
        {
            _self = new DAGfieldref(_parRef, _link, _tID);
        }
        
        public DAGproxy(object val)
        {
            _value = val;
        }
    }
}
