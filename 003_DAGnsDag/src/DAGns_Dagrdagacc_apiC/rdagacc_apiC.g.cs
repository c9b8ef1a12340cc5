namespace DAGns_Dag {
	namespace DAGns_Dagrdagacc_apiC {
		using DAGns_Dag;

		class DAGbuiltinArrays {
			public static void _encode (DAGformatter _dfout,
			                            DAG_string[] _obj)
			{
				int _obj_size=_obj.Length;
				_dfout.Encode_object_start
					(5, _obj_size);
				for (int _onext_idx=0;
				     _onext_idx < _obj_size;
				     _onext_idx++) {
					_dfout.Encode_string
						((_obj [_onext_idx] != null ? _obj [_onext_idx] : DAG_string_1_default)
						);
				}
				_dfout.Encode_object_end ();
			}

			public static void _decode (DAGdeformatter _ddin,
			                            out DAG_string[] _obj)
			{
				int _obj_size;
				_ddin.Decode_object_start
					(5, out _obj_size);
				_obj=new DAG_string [_obj_size];
				for (int _onext_idx=0;
				     _onext_idx < _obj_size;
				     _onext_idx++) {
					_obj [_onext_idx]=
						_ddin.Decode_string ();
				}
				_ddin.Decode_object_end ();
			}

			public static void _encode (DAGformatter _dfout,
			                            string[] _obj)
			{
				_dfout.Encode_object_start
					(5, _obj.Length);
				for (int _onext_idx=0;
				     _onext_idx < _obj.Length;
				     _onext_idx++) {
					_dfout.Encode_string
						((DAG_string)(_obj [_onext_idx] != null ? _obj [_onext_idx] : string_1_default));
				}
				_dfout.Encode_object_end ();
			}

			public static void _decode (DAGdeformatter _ddin,
			                            out string[] _obj)
			{
				int _obj_size;
				_ddin.Decode_object_start
					(5, out _obj_size);
				_obj=new string[_obj_size];
				for (int _onext_idx=0;
				     _onext_idx < _obj_size;
				     _onext_idx++) {
					_obj [_onext_idx]=
						(string)_ddin.Decode_string ();
				}
				_ddin.Decode_object_end ();
			}
			public static DAG_string DAG_string_1_default=new DAG_string ();
			public static string string_1_default="";
		}

		class DAGtypeFormatter_RetrospectDirectEngineDAG:DAGtypeFormatter {
			public override void ExportTypes ()
			{
				writeNames
					(DAGtypes_RetrospectDirectEngineDAG.DAGNameTable);
				int sizeMark4=startTypes (2);
				int s_siz5=startNS (0, 11);
				builtin (0, 0, 0);
				builtin (1, 1, 0);
				builtin (2, 2, 0);
				builtin (3, 3, 0);
				builtin (4, 4, 0);
				builtin (5, 5, 1);
				builtin (6, 6, 0);
				builtin (7, 7, 0);
				builtin (8, 8, 0);
				builtin (9, 9, 0);
				builtin (10, 10, 0);
				endNS (s_siz5);
				int s_siz6=startNS (143, 18);
				int s_siz7=startClass (1000, 119, 0, 2);
				int dM8=startMethod (1001, 119, 16, 0, 1000, 0);
				endMethod (dM8);
				int dM9=startMethod (1003, 83, 0, 1, 1013, 0);
				parameter (2, 252, 0, 0);
				endMethod (dM9);
				endClass (s_siz7);
				int s_siz10=startEnumeration (1006, 122, 0, 6);
				item (1007, 225, 1L);
				item (1008, 220, 2L);
				item (1009, 222, 3L);
				item (1010, 223, 4L);
				item (1011, 224, 5L);
				item (1012, 221, 6L);
				endEnumeration (s_siz10);
				int s_siz11=startClass (1013, 124, 0, 76);
				int dM12=startMethod (1014, 124, 16, 1, 1013, 0);
				parameter (5, 234, 0, 0);
				endMethod (dM12);
				int dM13=startMethod (1017, 154, 0, 0, 2, 0);
				endMethod (dM13);
				int dM14=startMethod (1019, 110, 0, 0, 5, 0);
				endMethod (dM14);
				int dM15=startMethod (1021, 56, 0, 0, 5, 0);
				endMethod (dM15);
				int dM16=startMethod (1023, 41, 0, 0, 0, 0);
				endMethod (dM16);
				int dM17=startMethod (1025, 162, 0, 0, 0, 0);
				endMethod (dM17);
				int dM18=startMethod (1027, 166, 0, 0, 0, 0);
				endMethod (dM18);
				int dM19=startMethod (1029, 163, 0, 0, 0, 0);
				endMethod (dM19);
				int dM20=startMethod (1031, 130, 0, 0, 0, 0);
				endMethod (dM20);
				int dM21=startMethod (1033, 95, 0, 0, 0, 0);
				endMethod (dM21);
				property (1035, 22, 1, 5, 0);
				property (1036, 20, 1, 5, 0);
				property (1037, 24, 1, 5, 0);
				property (1038, 25, 1, 5, 0);
				property (1039, 23, 1, 5, 0);
				property (1040, 19, 1, 5, 0);
				property (1041, 21, 1, 5, 0);
				property (1042, 151, 1, 5, 0);
				property (1043, 150, 1, 5, 0);
				property (1044, 148, 1, 5, 0);
				property (1045, 147, 1, 5, 0);
				property (1046, 149, 1, 5, 0);
				property (1047, 146, 1, 5, 0);
				property (1048, 145, 1, 5, 0);
				int dM36=startMethod (1049, 68, 0, 0, 1232, 0);
				endMethod (dM36);
				int dM37=startMethod (1051, 7, 0, 0, 1174, 1);
				endMethod (dM37);
				int dM38=startMethod (1053, 69, 0, 0, 5, 0);
				endMethod (dM38);
				int dM39=startMethod (1055, 156, 0, 1, 0, 0);
				parameter (5, 198, 0, 0);
				endMethod (dM39);
				property (1058, 33, 0, 5, 0);
				property (1059, 2, 1, 1, 0);
				int dM42=startMethod (1060, 51, 0, 0, 1232, 1);
				endMethod (dM42);
				int dM43=startMethod (1062, 49, 0, 0, 1232, 1);
				endMethod (dM43);
				property (1064, 5, 1, 5, 1);
				property (1065, 3, 1, 5, 1);
				property (1066, 4, 1, 6, 0);
				int dM47=startMethod (1067, 60, 0, 0, 1232, 1);
				endMethod (dM47);
				int dM48=startMethod (1069, 59, 0, 0, 1232, 1);
				endMethod (dM48);
				property (1071, 39, 1, 5, 1);
				property (1072, 37, 1, 5, 1);
				property (1073, 38, 1, 6, 0);
				int dM52=startMethod (1074, 27, 0, 5, 1, 0);
				parameter (1232, 257, 0, 1);
				parameter (1232, 193, 0, 1);
				parameter (5, 250, 0, 1);
				parameter (5, 247, 0, 1);
				parameter (6, 248, 0, 0);
				endMethod (dM52);
				int dM53=startMethod (1081, 28, 0, 6, 0, 0);
				parameter (1232, 257, 0, 1);
				parameter (1232, 193, 0, 1);
				parameter (1, 189, 0, 0);
				parameter (5, 250, 0, 1);
				parameter (5, 247, 0, 1);
				parameter (6, 248, 0, 0);
				endMethod (dM53);
				property (1089, 1, 0, 1, 0);
				property (1090, 96, 1, 6, 0);
				int dM56=startMethod (1091, 63, 0, 0, 1246, 0);
				endMethod (dM56);
				int dM57=startMethod (1093, 64, 0, 0, 1246, 1);
				endMethod (dM57);
				property (1095, 26, 0, 1, 0);
				int dM59=startMethod (1096, 144, 0, 1, 0, 0);
				parameter (5, 192, 0, 0);
				endMethod (dM59);
				int dM60=startMethod (1099, 86, 0, 0, 5, 0);
				endMethod (dM60);
				int dM61=startMethod (1101, 66, 0, 0, 1279, 0);
				endMethod (dM61);
				property (1103, 106, 1, 2, 0);
				int dM63=startMethod (1104, 79, 0, 1, 1354, 1);
				parameter (5, 180, 0, 0);
				endMethod (dM63);
				int dM64=startMethod (1107, 84, 0, 2, 1354, 0);
				parameter (2, 200, 0, 0);
				parameter (2, 254, 0, 0);
				endMethod (dM64);
				int dM65=startMethod (1111, 31, 0, 1, 0, 0);
				parameter (1354, 245, 0, 1);
				endMethod (dM65);
				int dM66=startMethod (1114, 134, 0, 0, 0, 0);
				endMethod (dM66);
				int dM67=startMethod (1116, 142, 0, 6, 1006, 0);
				parameter (1354, 256, 0, 0);
				parameter (1279, 263, 0, 0);
				parameter (5, 180, 0, 0);
				parameter (5, 192, 0, 0);
				parameter (5, 190, 0, 0);
				parameter (1, 243, 0, 0);
				endMethod (dM67);
				property (1124, 104, 1, 6, 0);
				int dM69=startMethod (1125, 50, 0, 1, 1264, 1);
				parameter (2, 231, 0, 0);
				endMethod (dM69);
				property (1128, 97, 0, 6, 0);
				int dM71=startMethod (1129, 65, 0, 0, 1264, 0);
				endMethod (dM71);
				int dM72=startMethod (1131, 90, 0, 1, 1, 0);
				parameter (1, 242, 0, 0);
				endMethod (dM72);
				property (1134, 94, 0, 1, 0);
				property (1135, 98, 0, 6, 0);
				int dM75=startMethod (1136, 132, 0, 1, 1, 0);
				parameter (5, 239, 0, 0);
				endMethod (dM75);
				property (1139, 99, 1, 5, 0);
				property (1140, 100, 1, 6, 0);
				int dM78=startMethod (1141, 10, 0, 1, 1208, 0);
				parameter (5, 203, 0, 0);
				endMethod (dM78);
				int dM79=startMethod (1144, 54, 0, 1, 5, 0);
				parameter (5, 180, 0, 0);
				endMethod (dM79);
				int dM80=startMethod (1147, 55, 0, 0, 5, 1);
				endMethod (dM80);
				int dM81=startMethod (1149, 76, 0, 1, 2, 0);
				parameter (5, 253, 0, 0);
				endMethod (dM81);
				int dM82=startMethod (1152, 75, 0, 1, 5, 0);
				parameter (5, 253, 0, 0);
				endMethod (dM82);
				int dM83=startMethod (1155, 82, 0, 2, 5, 0);
				parameter (5, 181, 0, 0);
				parameter (5, 236, 0, 0);
				endMethod (dM83);
				int dM84=startMethod (1159, 172, 0, 2, 1, 0);
				parameter (5, 181, 0, 0);
				parameter (5, 262, 0, 0);
				endMethod (dM84);
				int dM85=startMethod (1163, 157, 0, 3, 1, 0);
				parameter (5, 181, 0, 0);
				parameter (5, 262, 0, 0);
				parameter (5, 229, 0, 0);
				endMethod (dM85);
				int dM86=startMethod (1168, 9, 0, 1, 1, 0);
				parameter (5, 236, 0, 0);
				endMethod (dM86);
				int dM87=startMethod (1171, 61, 0, 1, 1264, 0);
				parameter (2, 196, 0, 0);
				endMethod (dM87);
				endClass (s_siz11);
				int s_siz88=startClass (1174, 120, 1, 5);
				int dM89=startMethod (1175, 120, 16, 1, 1174, 0);
				parameter (1174, 235, 0, 0);
				endMethod (dM89);
				int dM90=startMethod (1178, 74, 0, 0, 1174, 0);
				endMethod (dM90);
				int dM91=startMethod (1180, 53, 0, 0, 1174, 1);
				endMethod (dM91);
				property (1182, 6, 1, 2, 0);
				property (1183, 103, 1, 5, 0);
				endClass (s_siz88);
				int s_siz94=startEnumeration (1184, 194, 0, 6);
				item (1185, 186, 1L);
				item (1186, 187, 2L);
				item (1187, 182, 3L);
				item (1188, 185, 4L);
				item (1189, 183, 5L);
				item (1190, 184, 6L);
				endEnumeration (s_siz94);
				int s_siz95=startSet (1191, 116, 0, 16);
				item (1192, 210, 1L);
				item (1193, 206, 2L);
				item (1194, 207, 4L);
				item (1195, 217, 8L);
				item (1196, 216, 16L);
				item (1197, 212, 32L);
				item (1198, 211, 64L);
				item (1199, 204, 128L);
				item (1200, 218, 256L);
				item (1201, 215, 512L);
				item (1202, 205, 1024L);
				item (1203, 209, 2048L);
				item (1204, 213, 4096L);
				item (1205, 214, 8192L);
				item (1206, 219, 16384L);
				item (1207, 208, 32768L);
				endSet (s_siz95);
				int s_siz96=startClass (1208, 115, 0, 23);
				property (1209, 265, 1, 1, 0);
				property (1210, 237, 1, 1184, 0);
				property (1211, 197, 1, 2, 0);
				property (1212, 233, 1, 2, 0);
				property (1213, 259, 1, 2, 0);
				property (1214, 238, 1, 2, 0);
				property (1215, 258, 1, 2, 0);
				property (1216, 264, 1, 2, 0);
				property (1217, 179, 1, 2, 0);
				property (1218, 195, 1, 2, 0);
				property (1219, 188, 1, 2, 0);
				property (1220, 201, 1, 2, 0);
				property (1221, 246, 1, 2, 0);
				property (1222, 226, 1, 6, 0);
				property (1223, 251, 1, 5, 0);
				property (1224, 240, 1, 5, 0);
				property (1225, 175, 1, 5, 0);
				property (1226, 228, 1, 5, 0);
				property (1227, 241, 1, 5, 0);
				property (1228, 232, 1, 5, 0);
				property (1229, 266, 1, 5, 0);
				property (1230, 199, 1, 5, 0);
				property (1231, 255, 1, 5, 0);
				endClass (s_siz96);
				int s_siz97=startClass (1232, 129, 1, 8);
				property (1233, 169, 1, 2, 0);
				property (1234, 47, 1, 2, 0);
				property (1235, 139, 1, 1, 0);
				property (1236, 171, 0, 2, 0);
				property (1237, 36, 1, 5, 0);
				property (1238, 165, 1, 1, 0);
				property (1239, 108, 1, 1, 0);
				property (1240, 170, 1, 5, 0);
				endClass (s_siz97);
				int s_siz98=startEnumeration (1241, 45, 0, 4);
				item (1242, 2, 1L);
				item (1243, 40, 2L);
				item (1244, 91, 3L);
				item (1245, 131, 4L);
				endEnumeration (s_siz98);
				int s_siz99=startClass (1246, 118, 1, 15);
				property (1247, 43, 1, 1, 0);
				property (1248, 138, 1, 7, 0);
				property (1249, 113, 1, 2, 0);
				property (1250, 168, 1, 2, 0);
				property (1251, 137, 1, 2, 0);
				property (1252, 167, 1, 2, 0);
				property (1253, 136, 1, 2, 0);
				property (1254, 17, 1, 5, 0);
				property (1255, 18, 1, 5, 0);
				int dM100=startMethod (1256, 161, 0, 0, 0, 0);
				endMethod (dM100);
				int dM101=startMethod (1258, 62, 0, 0, 1241, 0);
				endMethod (dM101);
				property (1260, 173, 1, 1, 0);
				property (1261, 160, 1, 5, 0);
				property (1262, 34, 1, 5, 0);
				property (1263, 93, 1, 2, 0);
				endClass (s_siz99);
				int s_siz101=startClass (1264, 117, 1, 5);
				property (1265, 44, 1, 6, 0);
				property (1266, 105, 1, 2, 0);
				property (1267, 107, 1, 2, 0);
				property (1268, 109, 1, 5, 0);
				property (1269, 35, 1, 1, 0);
				endClass (s_siz101);
				int s_siz102=startClass (1279, 128, 1, 16);
				int dM103=startMethod (1280, 80, 0, 0, 1339, 0);
				endMethod (dM103);
				int dM104=startMethod (1282, 58, 0, 0, 1339, 0);
				endMethod (dM104);
				int dM105=startMethod (1284, 69, 0, 0, 1339, 0);
				endMethod (dM105);
				int dM106=startMethod (1286, 77, 0, 0, 1339, 0);
				endMethod (dM106);
				int dM107=startMethod (1288, 78, 0, 0, 1339, 0);
				endMethod (dM107);
				int dM108=startMethod (1290, 68, 0, 0, 1339, 0);
				endMethod (dM108);
				int dM109=startMethod (1292, 81, 0, 0, 1232, 1);
				endMethod (dM109);
				int dM110=startMethod (1294, 46, 0, 1, 1317, 1);
				parameter (5, 249, 0, 0);
				endMethod (dM110);
				int dM111=startMethod (1297, 11, 0, 2, 0, 0);
				parameter (5, 180, 0, 0);
				parameter (5, 192, 0, 0);
				endMethod (dM111);
				int dM112=startMethod (1301, 141, 0, 1, 0, 0);
				parameter (1, 177, 0, 0);
				endMethod (dM112);
				int dM113=startMethod (1304, 88, 8, 1, 1, 0);
				parameter (1232, 267, 0, 0);
				endMethod (dM113);
				int dM114=startMethod (1307, 88, 8, 0, 1, 0);
				endMethod (dM114);
				int dM115=startMethod (1309, 133, 0, 0, 0, 0);
				endMethod (dM115);
				int dM116=startMethod (1311, 15, 0, 0, 1339, 1);
				endMethod (dM116);
				int dM117=startMethod (1313, 16, 0, 0, 1279, 1);
				endMethod (dM117);
				int dM118=startMethod (1315, 153, 0, 0, 2, 0);
				endMethod (dM118);
				endClass (s_siz102);
				int s_siz119=startClass (1317, 127, 1, 8);
				int dM120=startMethod (1318, 89, 0, 0, 1279, 0);
				endMethod (dM120);
				int dM121=startMethod (1320, 74, 0, 0, 1317, 0);
				endMethod (dM121);
				property (1322, 103, 0, 5, 0);
				property (1323, 32, 1, 2, 0);
				property (1324, 152, 0, 1, 0);
				property (1325, 101, 1, 1, 0);
				property (1326, 112, 1, 5, 0);
				property (1327, 174, 1, 5, 0);
				endClass (s_siz119);
				int s_siz121=startClass (1339, 126, 1, 4);
				property (1340, 111, 1, 1, 0);
				int dM122=startMethod (1341, 52, 0, 0, 1317, 1);
				endMethod (dM122);
				property (1343, 164, 1, 1, 0);
				property (1344, 92, 1, 1, 0);
				endClass (s_siz121);
				int s_siz125=startClass (1345, 125, 0, 6);
				property (1346, 159, 1, 2, 0);
				property (1347, 102, 1, 6, 0);
				property (1348, 12, 1, 1, 0);
				property (1349, 14, 1, 2, 0);
				property (1350, 13, 1, 6, 0);
				int dM126=startMethod (1351, 140, 0, 1, 1, 0);
				parameter (5, 230, 0, 0);
				endMethod (dM126);
				endClass (s_siz125);
				int s_siz127=startClass (1354, 121, 1, 14);
				property (1355, 103, 0, 5, 0);
				property (1356, 176, 0, 2, 0);
				int dM128=startMethod (1357, 57, 0, 0, 6, 0);
				endMethod (dM128);
				int dM129=startMethod (1359, 89, 0, 0, 1279, 0);
				endMethod (dM129);
				int dM130=startMethod (1361, 67, 0, 0, 1, 0);
				endMethod (dM130);
				int dM131=startMethod (1363, 155, 0, 1, 0, 0);
				parameter (1, 227, 0, 0);
				endMethod (dM131);
				int dM132=startMethod (1366, 70, 0, 0, 2, 0);
				endMethod (dM132);
				int dM133=startMethod (1368, 72, 0, 0, 2, 0);
				endMethod (dM133);
				int dM134=startMethod (1370, 73, 0, 0, 5, 0);
				endMethod (dM134);
				int dM135=startMethod (1372, 29, 0, 0, 0, 0);
				endMethod (dM135);
				int dM136=startMethod (1374, 48, 0, 0, 1390, 0);
				endMethod (dM136);
				int dM137=startMethod (1376, 85, 0, 0, 2, 0);
				endMethod (dM137);
				int dM138=startMethod (1378, 87, 0, 0, 1, 0);
				endMethod (dM138);
				int dM139=startMethod (1380, 135, 0, 0, 0, 0);
				endMethod (dM139);
				endClass (s_siz127);
				int s_siz140=startClass (1382, 123, 0, 3);
				int dM141=startMethod (1383, 123, 16, 1, 1382, 0);
				parameter (1174, 235, 0, 0);
				endMethod (dM141);
				int dM142=startMethod (1386, 8, 0, 0, 5, 0);
				endMethod (dM142);
				int dM143=startMethod (1388, 42, 0, 0, 0, 0);
				endMethod (dM143);
				endClass (s_siz140);
				int s_siz144=startClass (1390, 114, 0, 4);
				int dM145=startMethod (1391, 158, 0, 2, 0, 0);
				parameter (2, 261, 0, 0);
				parameter (1, 227, 0, 0);
				endMethod (dM145);
				int dM146=startMethod (1395, 30, 0, 1, 0, 0);
				parameter (2, 261, 0, 0);
				endMethod (dM146);
				int dM147=startMethod (1398, 89, 0, 1, 1279, 0);
				parameter (1354, 244, 0, 0);
				endMethod (dM147);
				int dM148=startMethod (1401, 71, 0, 0, 2, 0);
				endMethod (dM148);
				endClass (s_siz144);
				endNS (s_siz6);
				endTypes (sizeMark4);
			}
			public DAGtypeFormatter_RetrospectDirectEngineDAG ()
			{
			}
		}
	}
}
