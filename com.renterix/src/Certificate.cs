using System;
using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public class Certificate {

	private string versionField;

	private string serialNumberField;

	private string issuerField;

	private string notBeforeField;

	private string notAfterField;

	private string cnField;

	private string hashAlgorithmField;

	private string hashField;

	private string purposesField;

	private string alternativeNameField;

	/// <remarks/>
	public string Version {
		get {
			return this.versionField;
		}
		set {
			this.versionField = value;
		}
	}

	/// <remarks/>
	public string SerialNumber {
		get {
			return this.serialNumberField;
		}
		set {
			this.serialNumberField = value;
		}
	}

	/// <remarks/>
	public string Issuer {
		get {
			return this.issuerField;
		}
		set {
			this.issuerField = value;
		}
	}

	/// <remarks/>
	public string NotBefore {
		get {
			return this.notBeforeField;
		}
		set {
			this.notBeforeField = value;
		}
	}

	/// <remarks/>
	public string NotAfter {
		get {
			return this.notAfterField;
		}
		set {
			this.notAfterField = value;
		}
	}

	/// <remarks/>
	public string CN {
		get {
			return this.cnField;
		}
		set {
			this.cnField = value;
		}
	}

	/// <remarks/>
	public string HashAlgorithm {
		get {
			return this.hashAlgorithmField;
		}
		set {
			this.hashAlgorithmField = value;
		}
	}

	/// <remarks/>
	public string Hash {
		get {
			return this.hashField;
		}
		set {
			this.hashField = value;
		}
	}

	/// <remarks/>
	public string Purposes {
		get {
			return this.purposesField;
		}
		set {
			this.purposesField = value;
		}
	}

	/// <remarks/>
	public string AlternativeName {
		get {
			return this.alternativeNameField;
		}
		set {
			this.alternativeNameField = value;
		}
	}
}
