/*
 * Returns one optional Fight message as field 1, with an extension slot for fields outside this
 * contract.
 */
namespace lorlania
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;
	
	[Serializable, ProtoContract(Name=@"GetAlianceTaskFightResponse")]
	public class GetAlianceTaskFightResponse : IExtensible
	{
		private Fight _fight;
		/// <summary>
		/// Left null when the reply holds no fight, since null is the default and is not written.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"fight", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public Fight fight
		{
			get { return _fight; }
			set { _fight = value; }
		}
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

	}

}
