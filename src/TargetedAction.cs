using System;
using ProtoBuf;

namespace GameMessage
{
	/// <summary>
	/// The payload of a TARGETED_ACTION message. It has no fields of its own: what a peer sends inside it is
	/// kept by the extension object and written out again when the Message is relayed.
	/// </summary>
	[SerializableAttribute]
	[ProtoContractAttribute(Name=@"TargetedAction")]
	public class TargetedAction : IExtensible
	{
		private ProtoBuf.IExtension extensionObject;
		
		public TargetedAction()
		{
		}
		
		#region Implementation of IExtensible
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
