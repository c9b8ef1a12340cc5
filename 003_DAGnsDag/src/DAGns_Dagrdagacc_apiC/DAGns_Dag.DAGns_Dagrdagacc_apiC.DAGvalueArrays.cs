/*
 * Converts arrays of eight remote-object types to and from a stream of object references. Each
 * element type has an encode and decode pair that share a fixed tag given to the start call.
 * Encode writes the tag and count, then each element through DAG_object._encode, then an end
 * marker. Decode reads the count under the same tag, allocates the array, and asks the client to
 * turn each decoded reference into an object of the element type. Both methods of a pair must
 * agree on tag and order, so a change to one must be made to the other.
 */
namespace DAGns_Dag.DAGns_Dagrdagacc_apiC
{
    internal class DAGvalueArrays
    {
        /// <summary>
        /// Tag and count go out first so the reader can size its array before any element arrives;
        /// a null array throws on Length before anything is written.
        /// </summary>
        public static void _encode(DAGformatter _dfout, RObject[] _obj)
        {
            _dfout.Encode_object_start(1174, _obj.Length);
            // Elements go out as references, not by value, in array order: a three-element array
            // gives start with count 3, three references, then the end marker.
            for (int _i = 0; (_i < _obj.Length); _i++)
            {
                DAG_object._encode(_dfout, _obj[_i]);
            }
            // Closes the block that the matching decode consumes with Decode_object_end.
            _dfout.Encode_object_end();
        }
        
        /// <summary>
        /// Mirrors the encoder above: it passes the same tag and reads exactly as many references
        /// as the encoder wrote.
        /// </summary>
        public static void _decode(DAGclient _client, DAGdeformatter _ddin, out RObject[] _obj)
        {
            int _iLength;
            // The tag given here is what this method expects to find, and the element count comes
            // back through the out argument; a count of zero yields an empty array and the loop
            // does not run.
            _ddin.Decode_object_start(1174, out _iLength);
            _obj = new RObject[_iLength];
            for (int _i = 0; (_i < _iLength); _i++)
            {
                // The client resolves the decoded reference to an object, and the direct cast
                // means an object of another type throws InvalidCastException instead of leaving
                // null in the slot.
                _obj[_i] = ((RObject)(_client.ResolveObjectRef(_ddin.Decode_object())));
            }
            // Matches the Encode_object_end call of the encoder, so reading and writing stay in
            // step for whatever follows the array.
            _ddin.Decode_object_end();
        }
        
        /// <summary>
        /// Same layout as the RObject pair, under its own tag; changing the tag here without
        /// changing the decoder below breaks reading.
        /// </summary>
        public static void _encode(DAGformatter _dfout, RVolume[] _obj)
        {
            _dfout.Encode_object_start(1232, _obj.Length);
            for (int _i = 0; (_i < _obj.Length); _i++)
            {
                DAG_object._encode(_dfout, _obj[_i]);
            }
            _dfout.Encode_object_end();
        }
        
        public static void _decode(DAGclient _client, DAGdeformatter _ddin, out RVolume[] _obj)
        {
            int _iLength;
            _ddin.Decode_object_start(1232, out _iLength);
            _obj = new RVolume[_iLength];
            for (int _i = 0; (_i < _iLength); _i++)
            {
                // Same direct cast as above, here to RVolume.
                _obj[_i] = ((RVolume)(_client.ResolveObjectRef(_ddin.Decode_object())));
            }
            _ddin.Decode_object_end();
        }
        
        public static void _encode(DAGformatter _dfout, RExecutionUnit[] _obj)
        {
            // Each array type has its own tag, so encoders and decoders of different element types
            // never share a start value.
            _dfout.Encode_object_start(1246, _obj.Length);
            for (int _i = 0; (_i < _obj.Length); _i++)
            {
                DAG_object._encode(_dfout, _obj[_i]);
            }
            _dfout.Encode_object_end();
        }
        
        public static void _decode(DAGclient _client, DAGdeformatter _ddin, out RExecutionUnit[] _obj)
        {
            int _iLength;
            _ddin.Decode_object_start(1246, out _iLength);
            _obj = new RExecutionUnit[_iLength];
            for (int _i = 0; (_i < _iLength); _i++)
            {
                // A resolved object that is not an RExecutionUnit throws here rather than being
                // stored.
                _obj[_i] = ((RExecutionUnit)(_client.ResolveObjectRef(_ddin.Decode_object())));
            }
            _ddin.Decode_object_end();
        }
        
        public static void _encode(DAGformatter _dfout, RExecutionHistory[] _obj)
        {
            _dfout.Encode_object_start(1264, _obj.Length);
            for (int _i = 0; (_i < _obj.Length); _i++)
            {
                DAG_object._encode(_dfout, _obj[_i]);
            }
            _dfout.Encode_object_end();
        }
        
        public static void _decode(DAGclient _client, DAGdeformatter _ddin, out RExecutionHistory[] _obj)
        {
            int _iLength;
            _ddin.Decode_object_start(1264, out _iLength);
            _obj = new RExecutionHistory[_iLength];
            for (int _i = 0; (_i < _iLength); _i++)
            {
                _obj[_i] = ((RExecutionHistory)(_client.ResolveObjectRef(_ddin.Decode_object())));
            }
            _ddin.Decode_object_end();
        }
        
        public static void _encode(DAGformatter _dfout, RTreeObject[] _obj)
        {
            // The count written here is the Length of the array, and the decoder below allocates
            // exactly that many slots.
            _dfout.Encode_object_start(1279, _obj.Length);
            for (int _i = 0; (_i < _obj.Length); _i++)
            {
                DAG_object._encode(_dfout, _obj[_i]);
            }
            _dfout.Encode_object_end();
        }
        
        public static void _decode(DAGclient _client, DAGdeformatter _ddin, out RTreeObject[] _obj)
        {
            int _iLength;
            _ddin.Decode_object_start(1279, out _iLength);
            _obj = new RTreeObject[_iLength];
            for (int _i = 0; (_i < _iLength); _i++)
            {
                _obj[_i] = ((RTreeObject)(_client.ResolveObjectRef(_ddin.Decode_object())));
            }
            _ddin.Decode_object_end();
        }
        
        public static void _encode(DAGformatter _dfout, RTreeNode[] _obj)
        {
            _dfout.Encode_object_start(1317, _obj.Length);
            for (int _i = 0; (_i < _obj.Length); _i++)
            {
                DAG_object._encode(_dfout, _obj[_i]);
            }
            _dfout.Encode_object_end();
        }
        
        public static void _decode(DAGclient _client, DAGdeformatter _ddin, out RTreeNode[] _obj)
        {
            int _iLength;
            _ddin.Decode_object_start(1317, out _iLength);
            _obj = new RTreeNode[_iLength];
            for (int _i = 0; (_i < _iLength); _i++)
            {
                // References are resolved one at a time in stream order, so slot i holds the i-th
                // reference written.
                _obj[_i] = ((RTreeNode)(_client.ResolveObjectRef(_ddin.Decode_object())));
            }
            _ddin.Decode_object_end();
        }
        
        public static void _encode(DAGformatter _dfout, RTreeFolder[] _obj)
        {
            _dfout.Encode_object_start(1339, _obj.Length);
            for (int _i = 0; (_i < _obj.Length); _i++)
            {
                DAG_object._encode(_dfout, _obj[_i]);
            }
            _dfout.Encode_object_end();
        }
        
        public static void _decode(DAGclient _client, DAGdeformatter _ddin, out RTreeFolder[] _obj)
        {
            int _iLength;
            _ddin.Decode_object_start(1339, out _iLength);
            _obj = new RTreeFolder[_iLength];
            for (int _i = 0; (_i < _iLength); _i++)
            {
                _obj[_i] = ((RTreeFolder)(_client.ResolveObjectRef(_ddin.Decode_object())));
            }
            _ddin.Decode_object_end();
        }
        
        public static void _encode(DAGformatter _dfout, RRestorePoint[] _obj)
        {
            // The RRestorePoint pair keeps the same start, elements and end order as every other
            // pair in this class.
            _dfout.Encode_object_start(1354, _obj.Length);
            for (int _i = 0; (_i < _obj.Length); _i++)
            {
                DAG_object._encode(_dfout, _obj[_i]);
            }
            _dfout.Encode_object_end();
        }
        
        public static void _decode(DAGclient _client, DAGdeformatter _ddin, out RRestorePoint[] _obj)
        {
            int _iLength;
            _ddin.Decode_object_start(1354, out _iLength);
            _obj = new RRestorePoint[_iLength];
            for (int _i = 0; (_i < _iLength); _i++)
            {
                // Same direct-cast rule as the other decoders, here to RRestorePoint.
                _obj[_i] = ((RRestorePoint)(_client.ResolveObjectRef(_ddin.Decode_object())));
            }
            _ddin.Decode_object_end();
        }
    }
}
