using System;
using ProtoBuf;

namespace GameMessage
{
	/// <summary>
	/// The payload of a VERSUS message. It has no fields of its own: what a peer sends inside it is
	/// kept by the extension object and written out again when the Message is relayed.
	/// </summary>
	[SerializableAttribute]
	[ProtoContractAttribute(Name=@"Versus")]
	public class Versus : IExtensible
	{
		private ProtoBuf.IExtension extensionObject;
		
		public Versus()
		{
		}
		
		#region Implementation of IExtensible
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
