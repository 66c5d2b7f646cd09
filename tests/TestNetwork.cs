using System.Linq;
using Cognex.VS03;

namespace Cognex.CheckMate.Tests
{
    /// <summary>Each test that uses the network starts with no checker connected and fresh simulated checkers.</summary>
    public abstract class TestNetwork
    {
        protected TestNetwork()
        {
            foreach (Checker checker in SensorCollection<Checker>.Only.ToArray())
                SensorCollection<Checker>.Only.Disconnect(checker);
            foreach (CogNamerDevice device in SimulatedNetwork.Browse())
                SimulatedNetwork.Detach(device.IPAddress);
        }
    }
}
