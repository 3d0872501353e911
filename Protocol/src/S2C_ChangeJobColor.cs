/*
 * Returns a set of JobInfo records as the single repeated field with tag 1. An empty list writes
 * nothing.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Protocol
{
    [Serializable, ProtoContract(Name = @"S2C_ChangeJobColor")]
    public class S2C_ChangeJobColor : ProtoBuf.IExtensible
    {
        public S2C_ChangeJobColor() { }

        /// <summary>
        /// Get-only, never-null list. The reader appends one JobInfo per tag-1 occurrence to this
        /// existing instance rather than replacing it.
        /// </summary>
        private readonly List<JobInfo> _job_list = new List<JobInfo>();
        [ProtoMember(1, Name = @"job_list", DataFormat = DataFormat.Default)]
        public List<JobInfo> job_list
        {
            get { return _job_list; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
