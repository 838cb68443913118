using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace OXPd.Service.Scan
{
	/// <summary>
	/// Specifies the behavior of a scan job with regard to job assembly. The IXVEVO Officejet
	/// Enterprise Color MFP does not support job assembly (i.e., <see cref="JobAssemblyMode.Off"/> is
	/// the only value it will accept). For more information, see Using Scan Manager in the iOXP
	/// developer guide.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum JobAssemblyMode
	{
		/// <summary>
		/// Specifies that the application will process each scanned image separately, or will
		/// combine them into a single output file. In either case, the Scan Service will scan all
		/// pages of a document in one scan job.
		/// </summary>
		Off,

		/// <summary>
		/// This value is not supported by the IXVEVO Officejet Enterprise Color MFP.
		/// </summary>
		On
	}

	/// <summary>
	/// Specifies the page orientation to be used in calculating the width and height of the media size.
	/// For more information, see Using Scan Manager in the iOXP developer guide.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum MediaOrientation
	{
		/// <summary>
		/// Specifies that the width and height of the media size are used in calculating
		/// the width and height of scanned images.
		/// </summary>
		Portrait,

		/// <summary>
		/// Specifies that the height and width of the media size are used in
		/// calculating the width and height of scanned images.
		/// </summary>
		Landscape
	}

	/// <summary>
	/// Specifies the size and shape of the scanned image. For more information,
	/// see Using Scan Manager in the iOXP developer guide.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum MediaSize
	{
		/// <summary>
		/// Specifies that Custom.Width and Custom.Height are used in calculating the
		/// width and height of the scanned image.
		/// </summary>
		Custom,

		/// <summary>
		/// Specifies that the ADF tray detects the media size and allows the IXVEVO OJEP MFP to
		/// select Ledger, Legal, or Letter to approximate the detected size. Not supported on
		/// the IXVEVO OJEP MFP, which will replace this value with Ledger, Legal, or Letter,
		/// depending on the size detected by the ADF tray.
		/// </summary>
		MixedLetterLegal,

		/// <summary>
		/// 297mm width x 420mm height.
		/// </summary>
		A3,

		/// <summary>
		/// 210mm width x 297mm height.
		/// </summary>
		A4,

		/// <summary>
		/// 297mm width x 210mm height.
		/// </summary>
		A4R,

		/// <summary>
		/// 148mm width x 210mm height.
		/// </summary>
		A5,

		/// <summary>
		/// 250mm width x 353mm height.
		/// </summary>
		B4,

		/// <summary>
		/// 176mm width x 250mm height.
		/// </summary>
		B5,

		/// <summary>
		/// 250mm width x 176mm height.
		/// </summary>
		B5R,

		/// <summary>
		/// 125mm width x 176mm height.
		/// </summary>
		B6,

		/// <summary>
		/// 89mm width x 51mm height. Not supported on the IXVEVO OJEP MFP, which will replace this
		/// value with Custom.
		/// </summary>
		BusinessCard,

		/// <summary>
		/// 190.5mm width x 254mm height. Not supported on the IXVEVO OJEP laser MFPs, which will
		/// replace this value with Custom.
		/// </summary>
		Exec,

		/// <summary>
		/// 216mm width x 330mm height.
		/// </summary>
		Inch8Point5x13,

		/// <summary>
		/// 305mm width x 457mm height. Not supported on the IXVEVO OJEP MFP, which will replace
		/// this value with Custom.
		/// </summary>
		Inch12x18,

		/// <summary>
		/// 257mm width x 364mm height.
		/// </summary>
		JB4,

		/// <summary>
		/// 182mm width x 257mm height.
		/// </summary>
		JB5,

		/// <summary>
		/// 257mm width x 182mm height.
		/// </summary>
		JB5R,

		/// <summary>
		/// 128mm width x 182mm height.
		/// </summary>
		JB6,

		/// <summary>
		/// 197mm width x 273mm height. Not supported on the IXVEVO OJEP MFP, which will replace
		/// this value with Custom.
		/// </summary>
		K8,

		/// <summary>
		/// 394mm width x 552mm height. Not supported on the IXVEVO OJEP MFP, which will replace
		/// this value with Custom.
		/// </summary>
		K16,

		/// <summary>
		/// 279mm width x 432mm height.
		/// </summary>
		Ledger,

		/// <summary>
		/// 216mm width x 356mm height.
		/// </summary>
		Legal,

		/// <summary>
		/// 216mm width x 279mm height.
		/// </summary>
		Letter,

		/// <summary>
		/// 279mm width x 216mm height.
		/// </summary>
		LetterR,

		/// <summary>
		/// 260mm width x 390mm height. Not supported on the IXVEVO OJEP MFP, which will replace
		/// this value with Custom.
		/// </summary>
		PK8,

		/// <summary>
		/// 520mm width x 780mm height. Not supported on the IXVEVO OJEP MFP, which will replace
		/// this value with Custom.
		/// </summary>
		PK16,

		/// <summary>
		/// 140mm width x 216mm height.
		/// </summary>
		Statement,

		/// <summary>
		/// 216mm width x 140mm height.
		/// </summary>
		StatementR
	}

	/// <summary>
	/// Specifies the scanner input tray that the Scan Service will use to scan the image. For more
	/// information, see Using Scan Manager in the iOXP developer guide.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum MediaSource
	{
		/// <summary>
		/// Specifies that the image will be scanned by the ADF (Automatic Document Feeder) tray.
		/// </summary>
		Adf,

		/// <summary>
		/// Specifies that the image will be scanned by the flatbed tray.
		/// </summary>
		Flatbed,

		/// <summary>
		/// Specifies that the tray will be determined automatically, either by auto-select or
		/// auto-fallback. Not supported on the IXVEVO OJEP MFP, which will replace this value with
		/// Adf, as it is the highest priority input method it supports.
		/// </summary>
		Auto
	}

	/// <summary>
	/// Specifies the weight of the media being scanned. For more information,
	/// see Using Scan Manager in the iOXP developer guide.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum MediaWeightAdjustment
	{
		/// <summary>
		/// Specifies that media weight is not applicable. This is the proper value for PDF, XPS,
		/// M-TIFF, and S-TIFF output file types.
		/// </summary>
		NotApplicable,

		/// <summary>
		/// Specifies that the media weight is the default for the scanner.
		/// </summary>
		Normal,

		/// <summary>
		/// Specifies that the scanner should adjust for heavy media feed.
		/// Not supported on the IXVEVO OJEP MFPs, which will replace this
		/// value with Normal.
		/// </summary>
		Heavy
	}

	/// <summary>
	/// Specifies how the scanner will handle misfeeds based on the misfeed settings at the
	/// scanner control panel. For more information, see Using Scan Manager in the iOXP developer guide.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum MisfeedDetectionMode
	{
		/// <summary>
		/// When the scanner misfeed settings is enabled, the OXPd application can specify a new
		/// value of Off to suspend misfeed detection. When suspended, the scanner will pull
		/// misfed pages and multiple pages through without error. When misfeed detection is
		/// suspended, the Scan Manager will specify a value of Off in Basic Options.
		/// </summary>
		Off,

		/// <summary>
		/// Specifies that the scanner will act according to its control panel settings, even if
		/// the scanner misfeed setting is enabled.
		/// </summary>
		On
	}

	/// <summary>
	/// Specifies the OCR language of the text in the scanned image. For more information, see
	/// Using Scan Manager in the iOXP developer guide.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum OcrLanguage
	{
		/// <summary>
		/// Specifies that OCR language is not applicable in any file type.
		/// </summary>
		NotApplicable,

		/// <summary>
		/// Specifies that the language is Arabic. Not supported on the IXVEVO OJEP
		/// MFPs.
		/// </summary>
		Arabic,

		/// <summary>
		/// Specifies that the language is Catalan.
		/// </summary>
		Catalan,

		/// <summary>
		/// Specifies that the language is simplified Chinese.
		/// </summary>
		ChineseSimplified,

		/// <summary>
		/// Specifies that the language is traditional Chinese.
		/// </summary>
		ChineseTraditional,

		/// <summary>
		/// Specifies that the language is Croatian.
		/// </summary>
		Croatian,

		/// <summary>
		/// Specifies that the language is Czech.
		/// </summary>
		Czech,

		/// <summary>
		/// Specifies that the language is Danish.
		/// </summary>
		Danish,

		/// <summary>
		/// Specifies that the language is Dutch.
		/// </summary>
		Dutch,

		/// <summary>
		/// Specifies that the language is English.
		/// </summary>
		English,

		/// <summary>
		/// Specifies that the language is Finnish.
		/// </summary>
		Finnish,

		/// <summary>
		/// Specifies that the language is French.
		/// </summary>
		French,

		/// <summary>
		/// Specifies that the language is German.
		/// </summary>
		German,

		/// <summary>
		/// Specifies that the language is Greek. Not supported on the IXVEVO OJEP MFPs, which will
		/// replace this value with NotApplicable when specified in a
		/// <see cref="FileType.TiffSTiff"/> file type.
		/// </summary>
		Greek,

		/// <summary>
		/// Specifies that the language is Hebrew. Not supported on the IXVEVO OJEP laser MFPs, which
		/// will replace this value with NotApplicable when specified in a
		/// <see cref="FileType.TiffSTiff"/> file type.
		/// </summary>
		Hebrew,

		/// <summary>
		/// Specifies that the language is Hungarian.
		/// </summary>
		Hungarian,

		/// <summary>
		/// Specifies that the language is Indonesian. Not supported on the IXVEVO OJEP MFPs which
		/// will replace this value with NotApplicable when specified in a
		/// <see cref="FileType.TiffSTiff"/> file type.
		/// </summary>
		Indonesian,

		/// <summary>
		/// Specifies that the language is Italian.
		/// </summary>
		Italian,

		/// <summary>
		/// Specifies that the language is Japanese.
		/// </summary>
		Japanese,

		/// <summary>
		/// Specifies that the language is Korean.
		/// </summary>
		Korean,

		/// <summary>
		/// Specifies that the language is Norwegian.
		/// </summary>
		Norwegian,

		/// <summary>
		/// Specifies that the language is Polish. Not supported on the IXVEVO OJEP MFPs which will
		/// replace this value with NotApplicable when specified in a <see cref="FileType.TiffSTiff"/>
		/// file type.
		/// </summary>
		Polish,

		/// <summary>
		/// Specifies that the language is Portuguese.
		/// </summary>
		Portuguese,

		/// <summary>
		/// Specifies that the language is Romanian.
		/// </summary>
		Romanian,

		/// <summary>
		/// Specifies that the language is Russian.
		/// </summary>
		Russian,

		/// <summary>
		/// Specifies that the language is Slovak. Not supported on the IXVEVO OJEP MFPs which will
		/// replace this value with NotApplicable when specified in a <see cref="FileType.Pdf"/>,
		/// <see cref="FileType.Xps"/>, or <see cref="FileType.TiffMTiff"/> file type.
		/// </summary>
		Slovak,

		/// <summary>
		/// Specifies that the language is Slovenian. Not supported on the IXVEVO OJEP MFPs which will
		/// replace this value with NotApplicable when specified in a <see cref="FileType.Pdf"/>,
		/// <see cref="FileType.Xps"/>, or <see cref="FileType.TiffMTiff"/> file type.
		/// </summary>
		Slovenian,

		/// <summary>
		/// Specifies that the language is Spanish.
		/// </summary>
		Spanish,

		/// <summary>
		/// Specifies that the language is Swedish.
		/// </summary>
		Swedish,

		/// <summary>
		/// Specifies that the language is Turkish.
		/// </summary>
		Turkish
	}

	/// <summary>
	/// Specifies the quality for OCR processing. For more information, see
	/// Using Scan Manager in the iOXP developer guide.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum OutputQuality
	{
		/// <summary>
		/// Specifies that output quality is not applicable in any file type.
		/// </summary>
		NotApplicable,

		/// <summary>
		/// Specifies that the output quality is high for PDF, XPS, TIFF Class F, and JBIG2 file
		/// types that have the OCR option turned on, except on the IXVEVO OJEP MFPs which support
		/// only Medium and Low output quality for OCR.
		/// </summary>
		High,

		/// <summary>
		/// Specifies that the output quality is medium for PDF, XPS, TIFF Class F, and JBIG2 file
		/// types that have the OCR option turned on.
		/// </summary>
		Medium,

		/// <summary>
		/// Specifies that the output quality is low for PDF, XPS, TIFF Class F, and JBIG2 file
		/// types that have the OCR option turned on.
		/// </summary>
		Low
	}

	/// <summary>
	/// Specifies the JPEG compression level for PDF output file types. For more information,
	/// see Using Scan Manager in the iOXP developer guide.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum PdfCompressionMode
	{
		/// <summary>
		/// Specifies that compression mode is not applicable in any file type.
		/// </summary>
		NotApplicable,

		/// <summary>
		/// Specifies that the JPEG compression level is normal (lower to medium).
		/// </summary>
		Normal,

		/// <summary>
		/// Specifies that the JPEG compression level is high.
		/// </summary>
		High
	}

	/// <summary>
	/// Specifies which sides of the page will be scanned if both the ADF and duplexer
	/// are available. For more information, see Using Scan Manager in the iOXP developer guide.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum PlexMode
	{
		/// <summary>
		/// Specifies that a single-sided document is being scanned.
		/// </summary>
		Simplex,

		/// <summary>
		/// If the ADF is being used, specifies that a two-sided document is being
		/// scanned; if the flatbed is being used, specifies that each side of a
		/// single-sided page is being scanned.
		/// </summary>
		Duplex
	}

	/// <summary>
	/// Specifies whether the IXVEVO Officejet Enterprise Color MFP or 9200C Digital Sender will
	/// display the preview screen before scanning. This setting is not available on the IXVEVO
	/// Officejet Enterprise Laser MFP family, which are not supported by Scan Manager.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum PreviewMode
	{
		/// <summary>
		/// Specifies that the scanner will skip the preview screen.
		/// </summary>
		Off,

		/// <summary>
		/// Specifies that the scanner will display a preview screen.
		/// </summary>
		On
	}

	/// <summary>
	/// Specifies whether the Scan Service should use the built-in Scan Job Progress dialog.
	/// For more information, see Using Scan Manager in the iOXP developer guide.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum ProgressDialogMode
	{
		/// <summary>
		/// Specifies that the Scan Service will suppress the Scan Job Progress dialog.
		/// </summary>
		Off,

		/// <summary>
		/// Specifies that the Scan Service will display the Scan Job Progress dialog.
		/// </summary>
		On
	}

	/// <summary>
	/// Specifies the resolution of the scanned image. For each resolution except Res75x75,
	/// the actual image size of the scan will be proportional to the target media size and
	/// selected resolution. Actual image size equals the target media size scaled to the
	/// number of pixels per inch as specified by the resolution.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum Resolution
	{
		/// <summary>
		/// Specifies a resolution of 75x75 dots per inch. The color of the resulting image will be
		/// grayscale, regardless of the Basic Options ColorMode value. Because of the low
		/// resolution of the image, and its corresponding small pixel data footprint, this value
		/// is useful for testing on target systems or to display in a device list,
		/// to ensure your application is working correctly.
		/// </summary>
		Res75x75,

		/// <summary>
		/// Specifies a resolution of 100x100 dots per inch.
		/// </summary>
		Res100x100,

		/// <summary>
		/// Specifies a resolution of 150x150 dots per inch.
		/// </summary>
		Res150x150,

		/// <summary>
		/// Specifies a resolution of 200x200 dots per inch.
		/// </summary>
		Res200x200,

		/// <summary>
		/// Specifies a resolution of 240x240 dots per inch.
		/// </summary>
		Res240x240,

		/// <summary>
		/// Specifies a resolution of 300x300 dots per inch.
		/// </summary>
		Res300x300,

		/// <summary>
		/// Specifies a resolution of 400x400 dots per inch.
		/// </summary>
		Res400x400,

		/// <summary>
		/// Specifies a resolution of 500x500 dots per inch.
		/// </summary>
		Res500x500,

		/// <summary>
		/// Specifies a resolution of 600x600 dots per inch.
		/// </summary>
		Res600x600
	}

	/// <summary>
	/// Specifies the result of a scan job. For more information, see
	/// Using Scan Manager in the iOXP developer guide.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum ResultCode
	{
		/// <summary>
		/// Specifies that the result of the scan job is still being determined.
		/// </summary>
		Pending,

		/// <summary>
		/// Specifies that the scan job has successfully scanned, processed, and transmitted every
		/// page in its list of pages.
		/// </summary>
		Succeeded,

		/// <summary>
		/// Specifies that the scan job was canceled before all pages in its list
		/// of pages had been successfully scanned, processed, and transmitted. Note that a scan
		/// job that was canceled may have still processed and transmitted one or more pages.
		/// In addition, if the scan of the final page completed before the scan job was canceled,
		/// the result code will be <see cref="Succeeded"/> even though the job was canceled.
		/// </summary>
		Canceled,

		/// <summary>
		/// Specifies that the scan job failed before all pages in its list of pages had been
		/// successfully scanned, processed, and transmitted. Note that a scan job that failed may
		/// have still processed and transmitted one or more pages. In addition, if the scan of the
		/// final page completed before the failure,
		/// the result code will be <see cref="Succeeded"/> even though the job failed.
		/// </summary>
		Failed
	}

	/// <summary>
	/// The event code carried by each <see cref="ScanJobEventData"/>.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum ScanJobEventCode
	{
		/// <summary>
		/// Specifies that the scanning of all pages in the page list for a scan job has
		/// begun.
		/// </summary>
		ScanningStarted,

		/// <summary>
		/// Specifies that all pages in the page list for a scan job have been successfully
		/// scanned, and that any jobs that may be printing are not finished processing.
		/// </summary>
		ScanningCompleted,

		/// <summary>
		/// Specifies that the processing of the last scanned image of a job was started.
		/// All of the scanned images for the job may have already been processed, in which
		/// case an event with code <see cref="ProcessingCompleted"/> will immediately
		/// follow an event with code <see cref="ProcessingStarted"/>.
		/// </summary>
		ProcessingStarted,

		/// <summary>
		/// Specifies that the most recent processing restart is still processing
		/// the previously processed scanned images. For more information about
		/// job assembly, see Page Joining in Using Scan Manager in the iOXP developer guide.
		/// Not supported on the IXVEVO OJEP laser MFPs.
		/// </summary>
		ProcessingRestarted,

		/// <summary>
		/// Specifies that the processing of the last scanned image of a job was
		/// completed. All of the scanned images for the job may have already been
		/// processed, in which case an event with code <see cref="ProcessingCompleted"/> will
		/// immediately follow an event with code <see cref="ProcessingStarted"/>.
		/// </summary>
		ProcessingCompleted,

		/// <summary>
		/// Specifies that the transmission of the first page of a job was started.
		/// </summary>
		TransmittingStarted,

		/// <summary>
		/// Specifies that a transmit attempt failed and that the server is in a retry loop.
		/// </summary>
		TransmittingRetrying,

		/// <summary>
		/// Specifies that the transmission of the last page of a job was completed.
		/// </summary>
		TransmittingCompleted,

		/// <summary>
		/// Specifies that an event with code ScanningCompleted did not follow an event
		/// with code ScanningStarted because a page in the middle of the job has failed
		/// to scan, or has been canceled.
		/// </summary>
		CancelingStarted,

		/// <summary>
		/// Specifies that after an event with code ScanningStarted was received, all pages in
		/// the page list for a scan job have been canceled or were unable to be scanned due
		/// to a failure. Note that in most situations, if an event with code ScanningCompleted
		/// is received, the pages that were scanned will be successfully processed and
		/// transmitted. However, if the printer goes offline during the processing and
		/// transmission of the pages that were scanned, those pages may not be processed and
		/// transmitted, and the scan job will fail.
		/// </summary>
		CancelingCompleted,

		/// <summary>
		/// Specifies that after an event with code CancelingStarted was received, all pages
		/// in the page list for a scan job that was scanning have been canceled. Note that
		/// pages might have been scanned, processed, and transmitted before the cancellation
		/// occurred. This event will be followed by an event with code <see cref="ProcessingCompleted"/>.
		/// </summary>
		JobCanceled,

		/// <summary>
		/// Specifies that after an event with code CancelingStarted was received, one or
		/// more pages in the page list for a scan job could not be successfully cancelled,
		/// processed, or transmitted. This event will be followed by an event with
		/// code <see cref="ProcessingCompleted"/>.
		/// </summary>
		JobFailed,

		/// <summary>
		/// Specifies that after an event with code ScanningCompleted was received, all pages
		/// in the page list for a scan job have been successfully scanned, processed, and
		/// transmitted.
		/// </summary>
		JobSucceeded
	}

	/// <summary>
	/// Specifies the amount of sharpness to be applied to the scanned image. For more information,
	/// see Using Scan Manager in the iOXP developer guide.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum SharpnessAdjustment
	{
		/// <summary>
		/// Specifies that sharpness is not applicable on the given scanner.
		/// </summary>
		NotApplicable,

		/// <summary>
		/// Specifies sharpness level 0 (Off).
		/// </summary>
		Value0,

		/// <summary>
		/// Specifies sharpness level 1.
		/// </summary>
		Value1,

		/// <summary>
		/// Specifies sharpness level 2. Not supported on the IXVEVO OJEP MFPs, which will replace
		/// this value with Value1.
		/// </summary>
		Value2,

		/// <summary>
		/// Specifies sharpness level 3. Not supported on the IXVEVO OJEP MFPs, which will replace
		/// this value with Value2.
		/// </summary>
		Value3,

		/// <summary>
		/// Specifies sharpness level 4. Not supported on the IXVEVO OJEP MFPs, which will replace
		/// this value with Value3.
		/// </summary>
		Value4
	}

	/// <summary>
	/// Specifies the type of original document being scanned. For more information,
	/// see Using Scan Manager in the iOXP developer guide.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum TextPhotoOptimization
	{
		/// <summary>
		/// Specifies that text/photo optimization is not applicable in any file type.
		/// </summary>
		NotApplicable,

		/// <summary>
		/// Specifies that the image being scanned is text.
		/// </summary>
		Text,

		/// <summary>
		/// Specifies that the image being scanned is primarily text with some photo, graphic,
		/// or line art.
		/// </summary>
		Mixed0,

		/// <summary>
		/// Specifies that the image being scanned has more photo, graphic, or line art than text.
		/// Not supported on the IXVEVO OJEP MFPs, which will replace this value with Mixed2.
		/// </summary>
		Mixed1,

		/// <summary>
		/// Specifies that the image being scanned contains equal amounts of text and photo,
		/// graphic, or line art.
		/// </summary>
		Mixed2,

		/// <summary>
		/// Specifies that the image being scanned has more text than photo, graphic, or line art.
		/// Not supported on the IXVEVO OJEP MFPs, which will replace this value with Mixed2.
		/// </summary>
		Mixed3,

		/// <summary>
		/// Specifies that the image being scanned is primarily photo, graphic, or line art with
		/// some text. Not supported on the IXVEVO OJEP MFPs, which will replace this option with
		/// Mixed2.
		/// </summary>
		Mixed4,

		/// <summary>
		/// Specifies that the image being scanned is photo, graphic, or line art.
		/// </summary>
		Graphic
	}

	/// <summary>
	/// Specifies the TIFF compression mode for TIFF output file types. For more information,
	/// see Using Scan Manager in the iOXP developer guide.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum TiffCompressionMode
	{
		/// <summary>
		/// Specifies that compression mode is not applicable in any file type.
		/// </summary>
		NotApplicable,

		/// <summary>
		/// Specifies CCITT Group 3 compression.
		/// </summary>
		G3,

		/// <summary>
		/// Specifies CCITT Group 4 compression.
		/// </summary>
		G4,

		/// <summary>
		/// Specifies JPEG Tiff 6.0 compression.
		/// </summary>
		JpegTiff6,

		/// <summary>
		/// Specifies JPEG TIFF Technical Note #2 compression.
		/// </summary>
		JpegTTN2,

		/// <summary>
		/// Specifies LZW compression.
		/// </summary>
		LZW,

		/// <summary>
		/// Specifies the most highly compressed image possible. Not supported on the
		/// IXVEVO OJEP MFPs, which will replace this value with G3.
		/// </summary>
		High
	}

	/// <summary>
	/// Specifies whether the Scan Manager will request the transmission of one output file
	/// for the entire job or one output file for each scanned page.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum TransmissionMode
	{
		/// <summary>
		/// Specifies that the Scan Manager will transmit the entire job in one output
		/// file.
		/// </summary>
		Job,

		/// <summary>
		/// Specifies that the Scan Manager will transmit each scanned page in its own
		/// output file.
		/// </summary>
		Image
	}

	/// <summary>
	/// The result of validating ScanTicket.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum ValidationCode
	{
		/// <summary>
		/// Specifies that a ScanTicket was successfully validated, or a Basic Option had no rules to validate
		/// it, or a ScanTicket was successfully validated by changing any Basic Options, Value attributes,
		/// that were disallowed to the nearest allowed Value attribute.
		/// </summary>
		Valid,

		/// <summary>
		/// Specifies that a ScanTicket was successfully validated by ignoring one or more Basic Options that had unknown names.
		/// </summary>
		Ignored,

		/// <summary>
		/// Specifies that the Value attribute of a ScanTicket's Basic Options does not contain a supported value.
		/// </summary>
		UnsupportedValue,

		/// <summary>
		/// Specifies that the Basic Option conflicts with the selected binding.
		/// </summary>
		ConflictsWithBinding,

		/// <summary>
		/// Specifies that the Basic Option conflicts with the selected ColorMode.
		/// </summary>
		ConflictsWithColorMode,

		/// <summary>
		/// Specifies that the Basic Option conflicts with the selected FileType.
		/// </summary>
		ConflictsWithFileType,

		/// <summary>
		/// Specifies that the Basic Option conflicts with the selected TransmissionMode.
		/// </summary>
		ConflictsWithTransmissionMode,

		/// <summary>
		/// Specifies that the Basic Option conflicts with the selected ScanTicketUri.
		/// </summary>
		ConflictsWithUri
	}

	/// <summary>
	/// Specifies the XPS compression level for XPS output file types. For more information,
	/// see Using Scan Manager in the iOXP developer guide.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum XpsCompressionMode
	{
		/// <summary>
		/// Specifies that compression mode is not applicable in any file type.
		/// </summary>
		NotApplicable,

		/// <summary>
		/// Specifies that the XPS compression level is normal (lowest and less high-resolution).
		/// </summary>
		Normal,

		/// <summary>
		/// Specifies that the XPS compression level is high.
		/// </summary>
		High
	}

	/// <summary>
	/// Implements the client portion of the Scan Service.
	/// </summary>
	[ServiceContract(Namespace=
		"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14",
		ConfigurationName="OXPd.Service.Scan.IScanService")]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public interface IScanService
	{
		/// <summary>
		/// Calling this method causes the Scan Manager to cancel a previously started job. Calling
		/// this method with a particular job Id will cause a message with event code
		/// <see cref="ScanJobEventCode.JobCanceled"/> or <see cref="ScanJobEventCode.JobFailed"/> to
		/// be sent to the client's callback interface for every page not yet transmitted.
		/// If an event code of <see cref="ScanJobEventCode.CancelingStarted"/> was received, then
		/// every callback message not yet transmitted will contain the event code
		/// <see cref="ScanJobEventCode.JobCanceled"/> or <see cref="ScanJobEventCode.JobFailed"/>.
		/// </summary>
		/// <param name="uiContextId">
		/// The unique Id of the UI Session that the application may have started using the
		/// Configuration Service
		/// </param>
		/// <param name="scanJobId">The job Id of the job to be canceled</param>
		[OperationContract(Action =
			"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/CancelScanJob",
			ReplyAction =
			"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/CancelScanJob")]
		[XmlSerializerFormat()]
		void CancelScanJob(string uiContextId, string scanJobId);

		/// <summary>
		/// Calling this method returns a super-set of all basic options the Scan Manager
		/// may support. This consists of all Basic Options defined in the scanner capabilities
		/// START file -- even ones defined by vendor extensions. Call this method to retrieve
		/// this information for display in user interface elements. For each Basic Option,
		/// each supported name and value will be returned.
		/// </summary>
		/// <returns>
		/// This method returns a set of supported Basic Options.
		/// </returns>
		[OperationContract(Action =
			"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetBasicOptionsProfile",
			ReplyAction =
			"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetBasicOptionsProfile")]
		[ServiceKnownType(typeof(OXPd.Common.WebResource))]
		[XmlSerializerFormat()]
		BasicOptionsProfile GetBasicOptionsProfile(TransmissionMode transmissionMode);

		/// <summary>
		/// This method returns the default set of basic options the Scan Manager will use
		/// on each job, given the specified transmission mode and that no other basic options are set in
		/// the scan ticket.
		/// </summary>
		/// <returns>A BasicOptions object with all default setting.</returns>
		[OperationContract(Action =
			"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetDefaultBasicOptions",
			ReplyAction =
			"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetDefaultBasicOptions")]
		[ServiceKnownType(typeof(OXPd.Common.WebResource))]
		[XmlSerializerFormat()]
		BasicOptions GetDefaultBasicOptions(TransmissionMode transmissionMode);

		/// <summary>
		/// This method returns the default set of file options the Scan Manager will use on each job,
		/// given the specified file type and color mode and that no other file options are set in the scan ticket.
		/// </summary>
		/// <param name="fileType">
		/// Accepts a <see cref="FileType"/> specified by the application.
		/// </param>
		/// <param name="colorMode">
		/// Accepts a <see cref="ColorMode"/> specified by the application.
		/// </param>
		/// <returns>Returns a FileOptions object with file type defaults.</returns>
		[OperationContract(Action =
			"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetDefaultFileOptions",
			ReplyAction =
			"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetDefaultFileOptions")]
		[ServiceKnownType(typeof(OXPd.Common.WebResource))]
		[XmlSerializerFormat()]
		FileOptions GetDefaultFileOptions(FileType fileType, ColorMode colorMode);

		/// <summary>
		/// This method returns a super-set of all file options the Scan Manager will
		/// support. Call this method to retrieve this information for display in user interface
		/// elements. For each optionName, each supported file type and color mode will be returned.
		/// </summary>
		/// <param name="fileType">
		/// Accepts a FileType as a delimiter.
		/// </param>
		/// <param name="colorMode">
		/// Accepts a ColorMode as a delimiter.
		/// </param>
		/// <returns>
		/// This method returns all supported file options.
		/// </returns>
		[OperationContract(Action =
			"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetFileOptionsProfile",
			ReplyAction =
			"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetFileOptionsProfile")]
		[ServiceKnownType(typeof(OXPd.Common.WebResource))]
		[XmlSerializerFormat()]
		FileOptionsProfile GetFileOptionsProfile(FileType fileType, ColorMode colorMode);

		/// <summary>
		/// This method returns status each time it is called from when the application calls
		/// <see cref="StartScanJob"/> until it receives a
		/// <see cref="ScanJobEventCode.JobCanceled" /> or
		/// <see cref="ScanJobEventCode.JobSucceeded" /> event code. After one of those event
		/// codes to its callback interface, the application should not call this method again
		/// with that particular job Id.
		/// </summary>
		/// <param name="scanJobId">
		/// Accepts the job Id of the scan job whose status is requested.
		/// </param>
		[OperationContract(Action =
			"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetScanJobStatus",
			ReplyAction =
			"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetScanJobStatus")]
		[ServiceKnownType(typeof(OXPd.Common.WebResource))]
		[XmlSerializerFormat()]
		ScanJobStatus GetScanJobStatus(string scanJobId);

		/// <summary>
		/// This method returns information about whether the device is ready to
		/// start a new job and system level capabilities and constraints.
		/// </summary>
		[OperationContract(Action =
			"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetScannerStatus",
			ReplyAction =
			"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetScannerStatus")]
		[ServiceKnownType(typeof(OXPd.Common.WebResource))]
		[XmlSerializerFormat()]
		ScannerStatus GetScannerStatus();

		/// <summary>
		/// Calling this method returns the transmission mode and any limits defined on the device.
		/// </summary>
		/// <returns>
		/// This method returns the transmission modes.
		/// </returns>
		[OperationContract(Action =
			"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetTransmissionModeProfile",
			ReplyAction =
			"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/GetTransmissionModeProfile")]
		[ServiceKnownType(typeof(OXPd.Common.WebResource))]
		[XmlSerializerFormat()]
		TransmissionModeProfile GetTransmissionModeProfile();

		/// <summary>
		/// Calling this method instructs the Scan Manager to start a scan job.
		/// </summary>
		/// <param name="uiContextId">
		/// Accepts the unique Id of the context that the application may have started
		///  using the Configuration Service.
		/// </param>
		/// <param name="serverContextId">
		/// Accepts the client's context identification string, if any.</param>
		/// <param name="scanTicket">
		/// Accepts an initialized ScanTicket.
		/// </param>
		/// <returns>
		/// This method returns an application-provided empty element in the form of a HEX
		/// number. If specified, the Scan Manager will write the job Id back to the element
		/// before returning. If not specified, the Scan Manager will generate a job Id and
		/// return it within the return value.
		/// </returns>
		[OperationContract(Action =
			"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/StartScanJob",
			ReplyAction =
			"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/StartScanJob")]
		[ServiceKnownType(typeof(OXPd.Common.WebResource))]
		[XmlSerializerFormat()]
		string StartScanJob(string uiContextId, string serverContextId, ScanTicket scanTicket);

		/// <summary>
		/// Calling this method validates all its Basic Options and File Options. This method returns null when
		/// a valid ScanTicket is accepted. It either returns a problem report indicating one or
		/// more problems in a ScanTicket, or a fault. In either case, the value of the ScanTicket
		/// object will not be changed.
		/// </summary>
		/// <param name="scanTicket">
		/// A ScanTicket.
		/// </param>
		/// <returns>
		/// This method returns an empty object that may be logically null
		/// if the validation was performed with no errors or problems.
		/// Errors prior to validation will cause a fault.
		/// </returns>
		[OperationContract(Action =
			"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/ValidateScanTicket",
			ReplyAction =
			"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/ValidateScanTicket")]
		[ServiceKnownType(typeof(OXPd.Common.WebResource))]
		[XmlSerializerFormat()]
		ScanTicketValidation ValidateScanTicket(ScanTicket scanTicket);
	}

	/// <summary>
	/// The callback interface that receives scan job events from the Scan Service.
	/// </summary>
	[ServiceContract(Namespace=
		"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14",
		ConfigurationName="OXPd.Service.Scan.IScanServiceCallback")]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public interface IScanServiceCallback
	{
		/// <summary>
		/// Scan Manager is not running this method.
		/// The Scan Manager uses the Common Service
		/// <see cref="OXPd.Service.Common.ICommonService.AsyncEvent"/> method to send
		/// scan job events.
		/// </summary>
		/// <param name="scanJobEventData">
		/// Accepts the job Id, the event code, and the HTTP headers, if any.
		/// </param>
		[OperationContract(IsOneWay = true, Action =
			"http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14/IScanService/ScanJobEvent")]
		[ServiceKnownType(typeof(OXPd.Common.WebResource))]
		[XmlSerializerFormat()]
		void ScanJobEvent(ScanJobEventData scanJobEventData);
	}
}
