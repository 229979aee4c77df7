/*
 * Wraps one Aliance object as an optional embedded message in field 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lorlania
{
	[Serializable]
	[ProtoContract(Name="UpdateAlianceRequest")]
	public class UpdateAlianceRequest : IExtensible
	{
		
		private Aliance _aliance;
		/// <summary>
		/// A null value is skipped on write. A message lacking field 1 decodes with aliance left
		/// null, so readers must check for null.
		/// </summary>
		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name="aliance", DataFormat = DataFormat.Default)]
		public Aliance aliance
		{
			get
			{
				return this._aliance;
			}
			set
			{
				this._aliance = value;
			}
		}
		private IExtension extensionObject;

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
	}
}
