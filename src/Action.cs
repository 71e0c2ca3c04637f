/*
 * Defines a protobuf-net contract with a required subject id and an optional status code. Message
 * carries it in its action property.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace GameMessage
{
	[SerializableAttribute]
	[ProtoContractAttribute(Name=@"Action")]
	public class Action : IExtensible
	{
		private int _subjectId;
		
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The initializer matches the DefaultValue on status, so an OK status is left off the wire
		/// and still reads back as OK on the receiving side.
		/// </summary>
		private ActionResponseCode _status = ActionResponseCode.OK;
		
		public Action()
		{
		}
		
		/// <summary>
		/// Required, so the id is written even when it is zero. With TwosComplement, a negative id
		/// costs ten bytes.
		/// </summary>
		[ProtoMemberAttribute(1, IsRequired = true, Name=@"subjectId", DataFormat = DataFormat.TwosComplement)]
		public int subjectId
		{
			get { return _subjectId; }
			set { _subjectId = value; }
		}
		[DefaultValueAttribute(ActionResponseCode.OK), ProtoMemberAttribute(2, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement)]
		public ActionResponseCode status
		{
			get { return _status; }
			set { _status = value; }
		}
		#region Implementation of IExtensible
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
