/*
 * Event argument types for the static change events in CommonData: one base carries a connection
 * state, one a software version string and one a system type. The controller, datacorder and CA
 * controller subclasses add no data. They only give each event its own type, so handlers can share
 * code through the base class while subscribing to a single event.
 */
using System;

namespace Common
{
    public class ConnectionStateEventArgs : EventArgs
    {
        public ConnectionStateEventArgs(ConnectionState connectionState)
        {
            this.ConnectionState = connectionState;
        }
        /// <summary>
        /// Settable, and all handlers of one raise share a single instance, so a change made by one
        /// handler is seen by the handlers that run after it.
        /// </summary>
        public ConnectionState ConnectionState { get; set; }
    }

    public class ControllerConnectionStateEventArgs : ConnectionStateEventArgs
    {
        public ControllerConnectionStateEventArgs(ConnectionState connectionState)
            : base(connectionState)
        {
        }
    }

    public class DatacorderConnectionStateEventArgs : ConnectionStateEventArgs
    {
        public DatacorderConnectionStateEventArgs(ConnectionState connectionState)
            : base(connectionState)
        {
        }
    }

    public class CAControllerConnectionStateEventArgs : ConnectionStateEventArgs
    {
        public CAControllerConnectionStateEventArgs(ConnectionState connectionState)
            : base(connectionState)
        {
        }
    }

    /// <summary>
    /// The version travels as text; CommonData fills it from an int with ToString, so handlers
    /// parse it back when they need a number.
    /// </summary>
    public class SofwareVersionChangeEventArgs : EventArgs
    {
        public SofwareVersionChangeEventArgs(string softwareVersion)
        {
            this.SoftwareVersion = softwareVersion;
        }
        public string SoftwareVersion { get; set; }
    }

    public class ControllerSofwareVersionChangeEventArgs : SofwareVersionChangeEventArgs
    {
        public ControllerSofwareVersionChangeEventArgs(string softwareVersion)
            : base(softwareVersion)
        {
        }
    }

    public class DatacorderSofwareVersionChangeEventArgs : SofwareVersionChangeEventArgs
    {
        public DatacorderSofwareVersionChangeEventArgs(string softwareVersion)
            : base(softwareVersion)
        {
        }
    }

    public class CAControllerSofwareVersionChangeEventArgs : SofwareVersionChangeEventArgs
    {
        public CAControllerSofwareVersionChangeEventArgs(string softwareVersion)
            : base(softwareVersion)
        {
        }
    }

    public class SystemTypeChangeEventArgs : EventArgs
    {
        public SystemTypeChangeEventArgs(SystemType sysType)
        {
            this.SysType = sysType;
        }
        public SystemType SysType { get; set; }
    }
}
