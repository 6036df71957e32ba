using System.Collections.Generic;
using System.Runtime.InteropServices;
using D3D11_MESSAGE_CATEGORY = ManagedDirectX.Direct3D11.Layer.MessageCategory;
using D3D11_MESSAGE_SEVERITY = ManagedDirectX.Direct3D11.Layer.MessageSeverity;
using D3D11_MESSAGE_ID = ManagedDirectX.Direct3D11.Layer.MessageID;

namespace ManagedDirectX.Direct3D11.Layer
{
    /// <summary>
    /// Filters out messages that otherwise would be sent by the debug layer. 
    /// </summary>
    public struct InfoQueueFilterDescription
    {
        /// <summary>
        /// Each list is null until set. Null and empty arrays are both possible and are passed
        /// through as given.
        /// </summary>
        internal MessageCategory[] categoryList;
        internal MessageSeverity[] severityList;
        /// <summary>
        /// The arrays are stored by reference, so changing an array after assigning it changes this
        /// description too.
        /// </summary>
        internal MessageID[] iDList;

        /// <summary>
        /// Category of debugging messages to use with the filter. 
        /// </summary>
        public MessageCategory[] CategoryList
        {
            get { return categoryList; }
            set { categoryList = value; }
        }

        /// <summary>
        /// Severity of debugging messages to use with the filter. 
        /// </summary>
        public MessageSeverity[] SeverityList
        {
            get { return severityList; }
            set { severityList = value; }
        }

        /// <summary>
        /// Identifier of debugging messages to use with the filter. 
        /// </summary>
        public MessageID[] IDList
        {
            get { return iDList; }
            set { iDList = value; }
        }
    }

    /// <summary>
    /// Filters out messages that otherwise would be sent by the debug layer.
    /// </summary>
    public struct InfoQueueFilter
    {
        /// <summary>
        /// Both lists are value-type copies. Changing a description read from the getter does not
        /// update this filter.
        /// </summary>
        InfoQueueFilterDescription allowList;
        InfoQueueFilterDescription denyList;

        /// <summary>
        /// List of debugging message types that are allowed to pass through the filter.
        /// </summary>
        public InfoQueueFilterDescription AllowList
        {
            get
            {
                return allowList;
            }
            // The marshalling attribute describes how the value is passed when this setter crosses
            // into native code.
            [param: MarshalAs(UnmanagedType.Struct)]
            set
            {
                allowList = value;
            }
        }

        /// <summary>
        /// List of debugging message types that are to be denied by the filter. 
        /// </summary>
        public InfoQueueFilterDescription DenyList
        {
            get
            {
                return denyList;
            }
            [param: MarshalAs(UnmanagedType.Struct)]
            set
            {
                denyList = value;
            }
        }
    }

    /// <summary>
    /// Describes a debugging message that was sent.
    /// </summary>
    public struct Message
    {
        /// <summary>
        /// Uses the native message types directly, unlike the filter, which uses the managed enums.
        /// </summary>
        D3D11_MESSAGE_CATEGORY category;
        D3D11_MESSAGE_SEVERITY severity;
        D3D11_MESSAGE_ID iD;
        string description;

        /// <summary>
        /// Category of the debugging message.
        /// </summary>
        public D3D11_MESSAGE_CATEGORY Category
        {
            get { return category; }
            set { category = value; }
        }

        /// <summary>
        /// Severity of the debugging message.
        /// </summary>
        public D3D11_MESSAGE_SEVERITY Severity
        {
            get { return severity; }
            set { severity = value; }
        }

        /// <summary>
        /// Identifier of the debugging message. 
        /// </summary>
        public D3D11_MESSAGE_ID ID
        {
            get { return iD; }
            set { iD = value; }
        }

        /// <summary>
        /// Debugging message represented as a string.
        /// </summary>
        public string Description
        {
            get { return description; }
            // When marshalled, the description crosses as an ANSI null-terminated string.
            [param: MarshalAs(UnmanagedType.LPStr)]
            set { description = value; }
        }
    }


    /// <summary>
    /// Info Queue
    /// </summary>
    public class InfoQueue : IBaseDX11
    {
        /// <summary>
        /// Stored as an IUnknown, because the info queue is not a device child.
        /// </summary>
        internal unsafe InfoQueue(ID3D11InfoQueue* pointer)
            : base((IUnknown*)pointer)
        { }
    }
}
