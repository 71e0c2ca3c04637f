/*
 * Carries a required sync id and an optional ping value, and is used as the sync payload of
 * Message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace GameMessage
{
	[SerializableAttribute]
	[ProtoContractAttribute(Name=@"Sync")]
	public class Sync : IExtensible
	{		
		/// <summary>
		/// Required, so a syncId of 0 is still written.
		/// </summary>
		private int _syncId;
		
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// 0L matches the DefaultValue, so a ping of 0 is omitted and reads back as 0.
		/// </summary>
		private long _ping = 0L;
		
		public Sync()
		{
		}
		
		[ProtoMemberAttribute(1, IsRequired = true, Name=@"syncId", DataFormat = DataFormat.TwosComplement)]
		public int syncId
		{
			get { return _syncId; }
			set { _syncId = value; }
		}
		[DefaultValueAttribute(0L), ProtoMemberAttribute(2, IsRequired = false, Name=@"ping", DataFormat = DataFormat.TwosComplement)]
		public long ping
		{
			get { return _ping; }
			set { _ping = value; }
		}
		#region Implementation of IExtensible
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
