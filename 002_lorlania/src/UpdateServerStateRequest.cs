/*
 * Sends a single string name as an optional length-delimited field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UpdateServerStateRequest")]
	public class UpdateServerStateRequest : IExtensible
	{
		
		/// <summary>
		/// The field starts at its declared default, so a new request and one decoded without field
		/// 1 both hold that value rather than null. That default is not written on encode.
		/// </summary>
		private string _name = "";
		[DefaultValue("")]
		[ProtoMember(1, IsRequired = false, Name="name", DataFormat = DataFormat.Default)]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
		private IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
	}
}
