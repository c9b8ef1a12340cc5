/*
 * Exercises the DAG client against a separate engine process, EngineStandIn, over a loopback
 * socket. It covers the three outcomes of the version handshake, remote calls on session and
 * execution-unit proxies, and an engine exception that reaches the caller. Further classes test
 * DAGstream byte handling and the DAG codec directly. They use reflection to reset a private
 * static or to reach a private encoder. The stream tests sit in a collection that disables
 * parallel runs, because one of them clears a static encoder that other codec users share.
 */
using System;
using System.Linq;
using System.Reflection;
using DAGns_Dag;
using DAGns_Dag.DAGns_Dagrdagacc_apiC;
using Xunit;

namespace Net48Tests.DAG
{
    public class DAGclientTests
    {
        /// <summary>
        /// The tests read Connect's int result as the version match: 1 when both sides have the
        /// same versions, 0 when they differ and the peer's type table is imported.
        /// </summary>
        static DAGclient_RetrospectDirectEngineDAG Connect(EngineStandIn engine, out int equal)
        {
            DAGclient_RetrospectDirectEngineDAG client = new DAGclient_RetrospectDirectEngineDAG();
            equal = client.Connect(new DAGaddress("127.0.0.1", engine.Port));
            return client;
        }

        static RSession Session(DAGclient_RetrospectDirectEngineDAG client)
        {
            return client.Types.RetrospectDirectEngineDAG.MetaRMetaSession.Create().GetSession(7);
        }

        // Equal versions (no type table), another current version (table imported), no overlap.
        [Fact]
        public void Connect_EqualVersions_NoTypeTable()
        {
            using (EngineStandIn engine = new EngineStandIn())
            {
                int equal;
                DAGclient_RetrospectDirectEngineDAG client = Connect(engine, out equal);
                Assert.Equal(1, equal);
                Assert.True(client.Types.m_valid);
                Assert.Equal(7, Session(client).SessionID());
                Assert.True(engine.Said("1 init"));

                // A second Connect on the same client opens a new channel, which needs its own
                // handshake and type init.
                client.Connect(new DAGaddress("127.0.0.1", engine.Port));
                // The second Connect's result isn't checked; what matters is that calls still work
                // on the new channel.
                Assert.Equal(7, Session(client).SessionID());
            }
        }

        [Fact]
        public void Connect_AnotherCurrentVersion_ImportsTypeTable()
        {
            using (EngineStandIn engine = new EngineStandIn("-versions 1101,1103"))
            {
                int equal;
                DAGclient_RetrospectDirectEngineDAG client = Connect(engine, out equal);
                Assert.Equal(0, equal);
                Assert.True(engine.Said("1 init, type table sent"));
                Assert.True(client.Types.m_valid);
                RSession session = Session(client);
                Assert.Equal("Administrator", (string)session.Owner());
                Assert.Equal(2, session.GetExecutionUnitArray().Length);
            }
        }

        [Fact]
        public void Connect_VersionsDoNotOverlap_ClientRefuses()
        {
            // 1103 and 1104 share no version with the client's 1101 and 1102, so Connect refuses
            // with a message naming both sets.
            using (EngineStandIn engine = new EngineStandIn("-versions 1103,1104"))
            {
                int equal;
                // Assert.Throws matches the exact type, so the client must throw Exception itself
                // and not a subclass of it.
                Exception e = Assert.Throws<Exception>(() => Connect(engine, out equal));
                Assert.Equal("Incompatible DAG version(mine(1101,1102)vs. peer(1103,1104) )", e.Message);
            }
        }

        // The remote calls, against the stand-in's sample data.
        [Fact]
        public void RemoteCalls_ReachTheEngineAndBack()
        {
            using (EngineStandIn engine = new EngineStandIn())
            {
                int equal;
                DAGclient_RetrospectDirectEngineDAG client = Connect(engine, out equal);
                RSession session = Session(client);
                Assert.Equal("Administrator", (string)session.Owner());

                RExecutionUnit[] units = session.GetExecutionUnitArray();
                Assert.Equal(new[] { "Backup Assistant - 12/13/2026 9:30 AM", "Duplicate - Documents" },
                    units.Select(u => (string)u.Name).ToArray());
                Assert.Equal(42, (long)units[0].PercentComplete);
                Assert.Equal(754, (long)units[0].RemainingTime);
                Assert.True((bool)units[0].Executing);
                Assert.Equal(ExecutionType.Duplicate, units[1].GetExecutionType());
                RExecutionHistory history = session.GetExecutionHistory(units[0].HistId);
                Assert.Equal(new DateTime(2026, 12, 13, 9, 30, 0), (DateTime)history.ExecutionTime);
                Assert.Equal(2, (long)history.NumWarnings);

                // The non-ASCII character checks that strings beyond ASCII survive the setter and
                // the getter.
                session.Desktop = "/home/Zoë/Desktop";
                Assert.Equal("/home/Zoë/Desktop", (string)session.Desktop);
                session.BackupSelectors = new DAG_string[] { "Music", "Movies", "Pictures" };
                Assert.Equal(3, session.BackupSelectors.Length);
                Assert.Equal(new[] { "Music", "Movies", "Pictures" }, ((DAG_string[])session.BackupSelectors).Select(s => (string)s).ToArray());

                // Two proxies are made directly on the client to stand for the source and
                // destination volumes. They differ only in the first argument.
                RVolume source = (RVolume)client.CreateProxy(20, 1232), dest = (RVolume)client.CreateProxy(21, 1232);
                DateTime at = new DateTime(2026, 12, 14, 22, 0, 0);
                Assert.True(session.DefineBackup(new DAG_1d_RVolume(new[] { source }), new DAG_1d_RVolume(new[] { dest }),
                    new DAG_string[] { "Documents" }, new DAG_string[] { "Mon", "Fri" }, at));
                // Same, not Equal: the client hands back the very proxy object created above for
                // that remote object.
                Assert.Same(source, session.GetBackupSources().Single());
                // The destination's name comes from the engine's data for that object, not from
                // anything the test sets.
                Assert.Equal("Backup Set A", (string)session.GetBackupDestinations().Single().Name);
                // DefineBackup replaced the three selectors set earlier, so the first selector is
                // now Documents.
                Assert.Equal("Documents", (string)session.BackupSelectors[0]);
                Assert.Equal(2, session.BackupScheduleDays.Length);
                Assert.Equal(at, (DateTime)session.BackupScheduleTime);

                Assert.Equal(new[] { "workstation-1", "laptop-2" }, session.GetClients().Select(s => (string)s).ToArray());

                // Stopping the first unit removes it from the engine, so the next array holds only
                // the second unit.
                units[0].Stop();
                Assert.Equal(new[] { "Duplicate - Documents" }, session.GetExecutionUnitArray().Select(u => (string)u.Name).ToArray());
            }
        }

        // An engine exception reaches the caller with its text.
        [Fact]
        public void CheckStatus_UnknownAddress_ThrowsDAGexception()
        {
            using (EngineStandIn engine = new EngineStandIn())
            {
                int equal;
                RSession session = Session(Connect(engine, out equal));
                DAG_exception e = Assert.Throws<DAG_exception>(() => session.CheckStatus("127.0.0.9"));
                Assert.Equal("CheckStatus: no client at 127.0.0.9", e.Description());
                // The session still answers after the exception, so the channel stays usable.
                Assert.Equal("Administrator", (string)session.Owner());
            }
        }
    }

    // Clears DAGstream's shared encoder, so it runs alone (not beside tests that use the codec).
    [CollectionDefinition("DAGstream encoder", DisableParallelization = true)]
    public class DAGstreamEncoderCollection { }

    [Collection("DAGstream encoder")]
    public class DAGstreamTests
    {
        // Strings travel as big-endian UTF-16 whichever of ReadString and WriteString runs first.
        [Fact]
        public void ReadString_FirstInProcess_DecodesBigEndian()
        {
            // Nulling the static uniEncoder makes ReadString the first to create it. The expected
            // bytes show big-endian order in both directions.
            typeof(DAGstream).GetField("uniEncoder", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            DAGstream wire = new DAGstream();
            wire.Write(new byte[] { 0x00, 0x41, 0x00, 0xE9 }, 0, 4);
            wire.Rewind();
            // ReadString takes a byte count: 4 bytes give the 2 characters.
            Assert.Equal("Aé", wire.ReadString(4));

            DAGstream back = new DAGstream();
            back.WriteString("Aé");
            // The buffer can be larger than the data written, so only the first Used() bytes are
            // compared.
            Assert.Equal(new byte[] { 0x00, 0x41, 0x00, 0xE9 }, back.Buffer().buffer.Take(back.Used()).ToArray());
        }

        // Bytes between the cursor and the used length survive a copy and a growth.
        [Fact]
        public void CopyAndGrowth_AfterRewind_KeepWrittenBytes()
        {
            DAGstream stream = new DAGstream();
            stream.WriteInt64(0x0102030405060708);
            stream.Rewind();
            // The copy is made after Rewind, so it must copy the eight written bytes even though
            // the cursor sits at zero.
            Assert.Equal(0x0102030405060708, new DAGstream(stream).ReadInt64());
            // Allocate grows the buffer past its size. The read that follows shows the bytes moved
            // with it and the cursor stayed at the start.
            stream.Allocate(5000);
            Assert.Equal(0x0102030405060708, stream.ReadInt64());
        }
    }

    public class DAGcodecTests
    {
        /// <summary>
        /// Maps local type 1013 to remote 2013 between PreImportTypes and PostImportTypes.
        /// ImportTypes does nothing, so no peer is needed.
        /// </summary>
        sealed class MappingTranslator : DAGtranslator
        {
            public MappingTranslator() : base(new string[0])
            {
                PreImportTypes();
                addTypeMapping(1013, 2013);
                PostImportTypes();
            }
            public override void ImportTypes(DAGdynabase other) { }
        }

        // The most negative integer has a magnitude that only fits unsigned; both encoders end.
        [Fact]
        public void EncodeInteger_MinValue_RoundTrips()
        {
            DAGformatter formatter = new DAGformatter(null);
            // The public Encode_integer and the private static encode_integer each write MinValue
            // once, so two values are decoded below.
            formatter.Encode_integer(long.MinValue);
            // The exact parameter types select the overload that takes a formatter and a long.
            typeof(DAGencoder).GetMethod("encode_integer", BindingFlags.NonPublic | BindingFlags.Static, null,
                new[] { typeof(DAGformatter), typeof(long) }, null).Invoke(null, new object[] { formatter, long.MinValue });
            DAGdeformatter deformatter = new DAGdeformatter(null, formatter);
            deformatter.Rewind();
            Assert.Equal(long.MinValue, (long)deformatter.Decode_integer());
            Assert.Equal(long.MinValue, (long)deformatter.Decode_integer());
        }

        // An object reference goes out under the remote type id and comes back under the local one.
        [Fact]
        public void EncodeObject_TranslatesTheTypeId()
        {
            MappingTranslator translator = new MappingTranslator();
            DAGformatter formatter = new DAGformatter(translator);
            formatter.Encode_object(5, 1013);
            DAGdeformatter deformatter = new DAGdeformatter(translator, formatter);
            deformatter.Rewind();
            // Peeking first shows that the wire carries the remote id 2013 ahead of the object.
            // Decode_object then still reads the full reference and maps the id back to 1013.
            Assert.Equal(2013, deformatter.PeekInt32());
            DAG_object reference = deformatter.Decode_object();
            Assert.Equal(5, reference.oID);
            Assert.Equal(1013, reference.tID);
        }

        [Fact]
        public void EnumerationEquality_WithNull()
        {
            // The enumeration comes from an implicit ulong conversion. Comparing it with null must
            // give false without throwing, and two nulls compare equal.
            DAG_enumeration value = 3ul;
            Assert.False(value == null);
            Assert.True(value != null);
            Assert.True((DAG_enumeration)null == null);
            Assert.True(value == 3ul);
        }

        // A proxy over a local array takes the other proxy's array, not the proxy itself.
        [Fact]
        public void LocalArrayProxy_SetFromProxy_HoldsTheArray()
        {
            DAG_1d_RTreeFolder folders = new DAG_1d_RTreeFolder(new RTreeFolder[2]);
            // _Set given another proxy takes that proxy's three-element array, so the cast back
            // yields length 3, not the original 2.
            folders._Set(new DAG_1d_RTreeFolder(new RTreeFolder[3]));
            Assert.Equal(3, ((RTreeFolder[])folders).Length);
        }
    }
}
