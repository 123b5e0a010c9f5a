namespace NationalInstruments.VeriStand.WorkspaceMacro
{
	#pragma warning disable 1591
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.ni.com/VeriStand/WorkspaceMacro")]
	[System.Xml.Serialization.XmlRootAttribute("Channel", Namespace="http://www.ni.com/VeriStand/WorkspaceMacro", IsNullable=false)]
	public partial class ChannelType
	{	
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Matrix", typeof(Matrix))]
		[System.Xml.Serialization.XmlElementAttribute("Vector", typeof(Vector))]
		public object Item;
	        
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Name;
	        
		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public double Value;
	        
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool ValueSpecified;
		#region public_methods

		/// <summary>
		/// Get a string that represent the command text.
		/// </summary>
		/// <returns>Text string.</returns>
		public string CmdText()
		{   
			string text = "\"" + this.Name + "\"";
			text += "=";
            if (this.Item == null)
            {
                text += System.Xml.XmlConvert.ToString(this.Value)  ;
			}
            else if (this.Item is Vector)
            {
                text += (this.Item as Vector).CmdText();
            }
            else if (this.Item is Matrix)
            {
                text += (this.Item as Matrix).CmdText();
            }

			return text;
		}
		#endregion
	}
	#pragma warning restore 1591
}
