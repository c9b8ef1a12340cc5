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

        // Job 1: equal versions (no type table), another current version (table imported), no overlap.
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
            using (EngineStandIn engine = new EngineStandIn("-versions 1103,1104"))
            {
                int equal;
                Exception e = Assert.Throws<Exception>(() => Connect(engine, out equal));
                Assert.Equal("Incompatible DAG version(mine(1101,1102)vs. peer(1103,1104) )", e.Message);
            }
        }

        // Job 2: the remote calls, against the stand-in's sample data.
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

                session.Desktop = "/home/Zoë/Desktop";
                Assert.Equal("/home/Zoë/Desktop", (string)session.Desktop);
                session.BackupSelectors = new DAG_string[] { "Music", "Movies", "Pictures" };
                Assert.Equal(3, session.BackupSelectors.Length);
                Assert.Equal(new[] { "Music", "Movies", "Pictures" }, ((DAG_string[])session.BackupSelectors).Select(s => (string)s).ToArray());

                RVolume source = (RVolume)client.CreateProxy(20, 1232), dest = (RVolume)client.CreateProxy(21, 1232);
                DateTime at = new DateTime(2026, 12, 14, 22, 0, 0);
                Assert.True(session.DefineBackup(new DAG_1d_RVolume(new[] { source }), new DAG_1d_RVolume(new[] { dest }),
                    new DAG_string[] { "Documents" }, new DAG_string[] { "Mon", "Fri" }, at));
                Assert.Same(source, session.GetBackupSources().Single());
                Assert.Equal("Backup Set A", (string)session.GetBackupDestinations().Single().Name);
                Assert.Equal("Documents", (string)session.BackupSelectors[0]);
                Assert.Equal(2, session.BackupScheduleDays.Length);
                Assert.Equal(at, (DateTime)session.BackupScheduleTime);

                Assert.Equal(new[] { "workstation-1", "laptop-2" }, session.GetClients().Select(s => (string)s).ToArray());

                units[0].Stop();
                Assert.Equal(new[] { "Duplicate - Documents" }, session.GetExecutionUnitArray().Select(u => (string)u.Name).ToArray());
            }
        }

        // Job 3: an engine exception reaches the caller with its text.
        [Fact]
        public void CheckStatus_UnknownAddress_ThrowsDAGexception()
        {
            using (EngineStandIn engine = new EngineStandIn())
            {
                int equal;
                RSession session = Session(Connect(engine, out equal));
                DAG_exception e = Assert.Throws<DAG_exception>(() => session.CheckStatus("127.0.0.9"));
                Assert.Equal("CheckStatus: no client at 127.0.0.9", e.Description());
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
            typeof(DAGstream).GetField("uniEncoder", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            DAGstream wire = new DAGstream();
            wire.Write(new byte[] { 0x00, 0x41, 0x00, 0xE9 }, 0, 4);
            wire.Rewind();
            Assert.Equal("Aé", wire.ReadString(4));

            DAGstream back = new DAGstream();
            back.WriteString("Aé");
            Assert.Equal(new byte[] { 0x00, 0x41, 0x00, 0xE9 }, back.Buffer().buffer.Take(back.Used()).ToArray());
        }
    }
}
