/*
 * Hands out one shared Connection whose kind follows CommonData.CommType, disconnecting and
 * dropping the previous connection whenever that type differs from the type seen on the last call,
 * then creating a new one lazily.
 */
using Common;
using Communication;

namespace CommEngine
{
    public class ConnectionManager
    {
        private static string _previousType;
        private static Connection _connection;

        public static Connection GetConnection
        {
            get
            {
                try
                {
                    // _previousType starts null, so the first call always takes this branch, which
                    // only clears a connection that is still null.
                    if (_previousType != CommonData.CommType.ToString())
                    {
                        if (_connection != null) _connection.DisConnect();
                        _connection = null;
                    }

                    switch (CommonData.CommType)
                    {
                        case CommunicationType.Serial:
                            if (_connection == null)
                                _connection = new SerialConnection();
                            break;

                        case CommunicationType.TCP:
                            if (_connection == null)
                                _connection = new TcpSocketConnection();
                            break;

                        case CommunicationType.UDP:
                            if (_connection == null)
                                _connection = new TcpSocketConnection();
                            break;
                    }
                }
                finally
                { }

                // Recorded after the switch, so a type with no case here leaves the property
                // returning null until a handled type is set.
                _previousType = CommonData.CommType.ToString();
                return _connection;
            }
        }
    }
}
