/*
 * Gives explicit integer codes to wire-level kinds, from undefined at 0 through parameter at 59,
 * with simple value kinds at 1 to 10 and declaration kinds from 50.
 */
namespace DAGns_Dag
{
    public enum DAGkWkt : int
    {
        /// <summary>
        /// Zero is the default of any uninitialized DAGkWkt value, so such a value reads as
        /// undefined.
        /// </summary>
        DAGkWireWkt_undefined = 0,
        DAGkWireWkt_boolean = 1,
        DAGkWireWkt_integer = 2,
        DAGkWireWkt_float = 3,
        DAGkWireWkt_character = 4,
        DAGkWireWkt_string = 5,
        DAGkWireWkt_date = 6,
        DAGkWireWkt_duration = 7,
        DAGkWireWkt_data = 8,
        DAGkWireWkt_enumeration = 9,
        DAGkWireWkt_set = 10,
        /// <summary>
        /// Codes 11 through 49 are named only by their number; because every member has an explicit
        /// value, removing or adding entries here does not change the codes from 50 upward.
        /// </summary>
        DAGkWireWkt_11 = 11,
        DAGkWireWkt_12 = 12,
        DAGkWireWkt_13 = 13,
        DAGkWireWkt_14 = 14,
        DAGkWireWkt_15 = 15,
        DAGkWireWkt_16 = 16,
        DAGkWireWkt_17 = 17,
        DAGkWireWkt_18 = 18,
        DAGkWireWkt_19 = 19,
        DAGkWireWkt_20 = 20,
        DAGkWireWkt_21 = 21,
        DAGkWireWkt_22 = 22,
        DAGkWireWkt_23 = 23,
        DAGkWireWkt_24 = 24,
        DAGkWireWkt_25 = 25,
        DAGkWireWkt_26 = 26,
        DAGkWireWkt_27 = 27,
        DAGkWireWkt_28 = 28,
        DAGkWireWkt_29 = 29,
        DAGkWireWkt_30 = 30,
        DAGkWireWkt_31 = 31,
        DAGkWireWkt_32 = 32,
        DAGkWireWkt_33 = 33,
        DAGkWireWkt_34 = 34,
        DAGkWireWkt_35 = 35,
        DAGkWireWkt_36 = 36,
        DAGkWireWkt_37 = 37,
        DAGkWireWkt_38 = 38,
        DAGkWireWkt_39 = 39,
        DAGkWireWkt_40 = 40,
        DAGkWireWkt_41 = 41,
        DAGkWireWkt_42 = 42,
        DAGkWireWkt_43 = 43,
        DAGkWireWkt_44 = 44,
        DAGkWireWkt_45 = 45,
        DAGkWireWkt_46 = 46,
        DAGkWireWkt_47 = 47,
        DAGkWireWkt_48 = 48,
        DAGkWireWkt_49 = 49,
        /// <summary>
        /// Codes 50 to 59 name declaration and member kinds, such as namespace, class, property,
        /// method and parameter.
        /// </summary>
        DAGkWireWkt_namespace = 50,
        DAGkWireWkt_anenumeration = 51,
        DAGkWireWkt_aset = 52,
        DAGkWireWkt_structure = 53,
        DAGkWireWkt_class = 54,
        DAGkWireWkt_item = 55,
        DAGkWireWkt_value = 56,
        DAGkWireWkt_property = 57,
        DAGkWireWkt_method = 58,
        DAGkWireWkt_parameter = 59,
    }
}
