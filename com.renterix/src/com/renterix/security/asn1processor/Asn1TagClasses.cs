     namespace com.renterix.security.asn1processor
     {
		/// <summary>
		/// Clases de tag ASN.1
		/// </summary>
	    public class Asn1TagClasses
	    {
		    /// <summary>
		    /// Class mask
		    /// </summary>
		    public const byte CLASS_MASK		= 0xc0;
		    /// <summary>
		    /// Class universal
		    /// </summary>
		    public const byte UNIVERSAL			= 0x00;
		    /// <summary>
		    /// Class constructed
		    /// </summary>
		    public const byte CONSTRUCTED		= 0x20;
		    /// <summary>
		    /// Class application
		    /// </summary>
		    public const byte APPLICATION		= 0x40;
		    /// <summary>
		    /// Class context specific
		    /// </summary>
		    public const byte CONTEXT_SPECIFIC	= 0x80;
		    /// <summary>
		    /// Class private
		    /// </summary>
		    public const byte PRIVATE			= 0xc0;
	    }			
    }
