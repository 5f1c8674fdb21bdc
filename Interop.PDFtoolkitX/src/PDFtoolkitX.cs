/*
 * Declares the managed side of a COM component: value enums, event-handler delegate signatures and
 * four creatable classes whose members have no managed body. Every enum member carries an explicit
 * integer, and that integer is what crosses the COM boundary, so the numbers, not the names, are
 * the contract. Calls on the classes go through the runtime into the COM object, with arguments
 * converted as their MarshalAs attributes direct and each member tagged with its DispId. No
 * managed field is declared anywhere here, so whatever the Add and Clear calls build up lives
 * behind the COM object. Enums link the pieces: TxgtMouseButton feeds the mouse delegates,
 * TxgtWatermarkType classifies composite entries and TxgtImageType describes image data given to
 * the image watermark class.
 */
namespace PDFtoolkitX {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The three viewer mouse delegates are event sink signatures for COM; their parameter order
    /// and types must match the source interface, so reordering or retyping a parameter breaks
    /// event delivery rather than compilation.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IgtPDFViewerXEvents_OnViewerMouseDownEventHandler(
                [InAttribute()] TxgtMouseButton Button, 
                [InAttribute()] [MarshalAs(UnmanagedType.Interface)] gtShiftStateX Shift, 
                [InAttribute()] int X, 
                [InAttribute()] int Y);

    /// <summary>
    /// Unlike the down and up handlers, the move handler has no TxgtMouseButton parameter, so this
    /// signature alone cannot tell a handler which button is held; it receives only the shift-state
    /// interface and the X and Y integers. ComVisibleAttribute(false) keeps the delegate type
    /// itself out of what the assembly exposes to COM.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IgtPDFViewerXEvents_OnViewerMouseMoveEventHandler(
                [InAttribute()] [MarshalAs(UnmanagedType.Interface)] gtShiftStateX Shift, 
                [InAttribute()] int X, 
                [InAttribute()] int Y);

    /// <summary>
    /// Same parameter list as the mouse-down delegate: Button, then Shift, X and Y, with Shift
    /// passed as a COM interface pointer rather than a value.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IgtPDFViewerXEvents_OnViewerMouseUpEventHandler(
                [InAttribute()] TxgtMouseButton Button, 
                [InAttribute()] [MarshalAs(UnmanagedType.Interface)] gtShiftStateX Shift, 
                [InAttribute()] int X, 
                [InAttribute()] int Y);

    /// <summary>
    /// Enum members are stored and compared as the plain integers shown; default(TxBorderStyle) is
    /// 0, so an unset field reads as bsNone.
    /// </summary>
    [GuidAttribute("C717995C-27F5-4659-8505-DC09D37A5B56")]
    public enum TxBorderStyle {
        
        bsNone = 0,
        
        bsSingle = 1,
    }

    [GuidAttribute("702BB97D-387E-41E2-97C6-07A723DDD224")]
    public enum TxBevelCut {
        
        bvNone = 0,
        
        bvLowered = 1,
        
        bvRaised = 2,
        
        bvSpace = 3,
    }

    [GuidAttribute("51D8F446-3A1A-45B5-995C-BDE3AFB72EB4")]
    public enum TxBevelKind {
        
        bkNone = 0,
        
        bkTile = 1,
        
        bkSoft = 2,
        
        bkFlat = 3,
    }

    /// <summary>
    /// Values run downward from 0 and skip -7, so (TxCursor)(-7) is a legal value with no name and
    /// Enum.IsDefined returns false for it; crDefault is the only non-negative member and also the
    /// default value.
    /// </summary>
    [GuidAttribute("9D7E4F6F-BFA4-4D85-B45C-D5569CEE5161")]
    public enum TxCursor {
        
        crDefault = 0,
        
        crNone = -1,
        
        crArrow = -2,
        
        crCross = -3,
        
        crIBeam = -4,
        
        crSizeNESW = -5,
        
        crSizeNS = -6,
        
        /// <summary>
        /// Don't renumber to close the gap from -6 to -8: the COM side sees only the integer, so
        /// crSizeNWSE and every later member would arrive as a different cursor.
        /// </summary>
        crSizeNWSE = -8,
        
        crSizeWE = -9,
        
        crUpArrow = -10,
        
        crHourGlass = -11,
        
        crDrag = -12,
        
        crNoDrop = -13,
        
        crHSplit = -14,
        
        crVSplit = -15,
        
        crMultiDrag = -16,
        
        crSQLWait = -17,
        
        crNo = -18,
        
        crAppStart = -19,
        
        crHelp = -20,
        
        crHandPoint = -21,
        
        crSizeAll = -22,
    }

    [GuidAttribute("6D01B312-151A-4DF8-818D-BBAFA7637D9A")]
    public enum TxDragMode {
        
        dmManual = 0,
        
        dmAutomatic = 1,
    }

    [GuidAttribute("BF7D2EC5-4654-49B0-89E2-7F5843B7E69A")]
    public enum TxPDFElementType {
        
        etText = 0,
        
        etImage = 1,
        
        etPath = 2,
        
        etForm = 3,
        
        etLine = 4,
        
        etRectangle = 5,
        
        etCurve = 6,
    }

    [GuidAttribute("FC2A4EDF-B77B-4CBF-AD54-C79C537E5DEF")]
    public enum TxPrintRange {
        
        prAllPages = 0,
        
        prSelection = 1,
        
        prPageNums = 2,
    }

    [GuidAttribute("032EF200-12BE-4E56-834C-E734B2897295")]
    public enum TxgtCompressionFilter {
        
        cfFlate = 0,
        
        cfRunLength = 1,
    }

    /// <summary>
    /// clNone is 0, so a zeroed or default value asks for clNone rather than clDefault, which is 2.
    /// </summary>
    [GuidAttribute("8ADF115C-83D9-4801-9407-F267B92D2F3B")]
    public enum TxgtCompressionLevel {
        
        clNone = 0,
        
        clFastest = 1,
        
        clDefault = 2,
        
        clMax = 3,
    }

    [GuidAttribute("4B9F8605-903F-4B0A-B4BF-82C84AC3761C")]
    public enum TxgtASCIIFilter {
        
        afASCIIHex = 0,
        
        afASCII85 = 1,
    }

    /// <summary>
    /// aatBeforeDocClose shares the aat prefix and the value 0 with aatBeforePageOpen in
    /// TxgtPageActionTriggers; pass the enum the receiving member declares, since a cast through
    /// int would silently swap meanings.
    /// </summary>
    [GuidAttribute("58AABB52-5F3D-4038-80AC-6CA04E51A1E3")]
    public enum TxgtDocActionTriggers {
        
        aatBeforeDocClose = 0,
        
        aatBeforeDocSave = 1,
        
        aatAfterDocSave = 2,
        
        aatBeforeDocPrint = 3,
        
        aatAfterDocPrint = 4,
    }

    /// <summary>
    /// Ten triggers numbered 0 to 9 with no gaps; inserting a member in the middle shifts every
    /// later value the COM side receives.
    /// </summary>
    [GuidAttribute("BCC1EEF8-56A7-4EE1-82B5-05B6DEDF25D2")]
    public enum TxgtFormFieldActionTriggers {
        
        fftOnEnter = 0,
        
        fftOnExit = 1,
        
        fftOnMouseDown = 2,
        
        fftOnMouseUp = 3,
        
        fftGotFocus = 4,
        
        fftLostFocus = 5,
        
        fftOnKeyPress = 6,
        
        fftFormat = 7,
        
        fftValidate = 8,
        
        fftCalculate = 9,
    }

    [GuidAttribute("0F6E7926-849D-4CC6-A0FB-94B2F2D6B3CD")]
    public enum TxgtPageActionTriggers {
        
        aatBeforePageOpen = 0,
        
        aatAfterPageClose = 1,
    }

    /// <summary>
    /// default(TxgtPDFEncryptionLevel) is el40bit, so an unset value selects the 40-bit level, not
    /// 128-bit.
    /// </summary>
    [GuidAttribute("9CE59BDD-E7D8-464A-862A-D1BCAEEB9649")]
    public enum TxgtPDFEncryptionLevel {
        
        el40bit = 0,
        
        el128bit = 1,
    }

    /// <summary>
    /// Members are sequential ordinals, not powers of two, and the enum has no Flags attribute:
    /// annotHidden | annotPrint gives 1 | 2 = 3, which is annotNoZoom, so each value names exactly
    /// one flag and OR-ing them yields a different member.
    /// </summary>
    [GuidAttribute("4CB8B1F5-5078-43C1-AB7B-71F93DE5EB84")]
    public enum TxgtAnnotationFlag {
        
        annotInvisible = 0,
        
        annotHidden = 1,
        
        annotPrint = 2,
        
        annotNoZoom = 3,
        
        annotNoRotate = 4,
        
        annotNoView = 5,
        
        annotReadOnly = 6,
    }

    [GuidAttribute("E33572A9-3D0C-43D2-9C19-76260287F799")]
    public enum TxgtPDFPageScaling {
        
        psNone = 0,
        
        psFitPage = 1,
    }

    [GuidAttribute("EC4E2425-31FF-42B7-8FB1-53BC77F84067")]
    public enum TxgtFreeTextAlignment {
        
        ftaLeftJustfied = 0,
        
        ftaCentered = 1,
        
        ftaRightJustified = 2,
    }

    [GuidAttribute("30A4183A-4B62-4372-A66E-EF36202C46DD")]
    public enum TxgtPageMode {
        
        pmNone = 0,
        
        pmUseOutlines = 1,
        
        pmUseThumbs = 2,
        
        pmFullScreen = 3,
    }

    [GuidAttribute("3E8CB0D2-E503-4E30-9EB8-EC96F6758633")]
    public enum TxgtFormat {
        
        fmJPG = 0,
        
        fmEMF = 1,
        
        fmBMP = 2,
    }

    [GuidAttribute("CE03FC77-8E63-4714-BEA1-8A86220B1B15")]
    public enum TxgtHorizontalPosition {
        
        hpLeft = 0,
        
        hpCenter = 1,
        
        hpRight = 2,
        
        hpCustom = 3,
    }

    [GuidAttribute("034AC87E-66C0-405B-84C6-8EF3EAC96E6B")]
    public enum TxgtVerticalPosition {
        
        vpTop = 0,
        
        vpMiddle = 1,
        
        vpBottom = 2,
        
        vpCustom = 3,
    }

    [GuidAttribute("585891EF-8541-4F8D-8F2A-2C02CF83BDEE")]
    public enum TxgtDuplexPrintingMode {
        
        dpmNone = 0,
        
        dpmVertical = 1,
        
        dpmHorizontal = 2,
    }

    [GuidAttribute("98FA76CE-1094-4256-BD69-60F4B57247D5")]
    public enum TxgtPrintQuality {
        
        pqHigh = 0,
        
        pqMedium = 1,
        
        pqLow = 2,
        
        pqDraft = 3,
    }

    [GuidAttribute("AB501511-D500-4B3E-858F-9A8780D2F5F7")]
    public enum TxgtWrtMode {
        
        wmHorizontal = 0,
        
        wmVertical = 1,
    }

    [GuidAttribute("3FDFAAC8-8D6D-492E-B24A-5FE0833A302E")]
    public enum TxgtPrintOrientationType {
        
        potPortrait = 0,
        
        potLandScape = 1,
    }

    /// <summary>
    /// Clockwise and anticlockwise members have separate integers, so an equality check treats
    /// raCW90 (1) and raACW270 (4) as different values.
    /// </summary>
    [GuidAttribute("CF342AC4-FBCD-4FC4-AB84-FFD23A150730")]
    public enum TxgtRotationAngle {
        
        ra0 = 0,
        
        raCW90 = 1,
        
        raCW180 = 2,
        
        raCW270 = 3,
        
        raACW90 = 4,
        
        raACW180 = 5,
        
        raACW270 = 6,
    }

    [GuidAttribute("BED2386C-AA8B-45E0-8816-DB6127E3EE39")]
    public enum TxgtFontEncoding {
        
        feWinAnsiEncoding = 0,
        
        feMacRomanEncoding = 1,
        
        feMacExpertEncoding = 2,
        
        feStandardEncoding = 3,
        
        fePDFDocEncoding = 4,
    }

    [GuidAttribute("2D8CA4BC-CADA-44EF-A7FF-E0B1E4E3722E")]
    public enum TxgtMarkUpType {
        
        maHighlight = 0,
        
        maUnderline = 1,
        
        maSquiggly = 2,
        
        maStrikeOut = 3,
    }

    [GuidAttribute("0ECFD595-6E25-476E-A516-855B4F4EBA04")]
    public enum TxgtPDFFieldJustification {
        
        fjLeftJustified = 0,
        
        fjCentered = 1,
        
        fjRightJustified = 2,
    }

    [GuidAttribute("E4B8CE3C-C575-4FEA-8E88-10B1417395DD")]
    public enum TxgtLaunchActionType {
        
        atOpen = 0,
        
        atPrint = 1,
    }

    [GuidAttribute("F79A7FF8-F989-4EA1-8583-3AE22264A9DE")]
    public enum TxgtPDFFormCheckboxSymbol {
        
        pfcsCheck = 0,
        
        pfcsCircle = 1,
        
        pfcsCross = 2,
        
        pfcsDiamond = 3,
        
        pfcsSquare = 4,
        
        pfcsStar = 5,
    }

    [GuidAttribute("4D053F90-2690-449D-BBD8-70F8CDFD8FCA")]
    public enum TxgtPDFStdZoomType {
        
        sztActualSize = 0,
        
        sztFitPage = 1,
        
        sztFitWidth = 2,
    }

    /// <summary>
    /// The integer is an ordinal, not the version digits: pvPDF14 is 4 and pvPDF15 is 5, so
    /// deriving a member from a version such as 1.4 by joining its digits gives 14, which names no
    /// member.
    /// </summary>
    [GuidAttribute("D323F521-288E-481E-88CF-970DC8EFC7A6")]
    public enum TxgtPDFVersion {
        
        pvPDF10 = 0,
        
        pvPDF11 = 1,
        
        pvPDF12 = 2,
        
        pvPDF13 = 3,
        
        pvPDF14 = 4,
        
        pvPDF15 = 5,
    }

    [GuidAttribute("5C46BB6E-B37D-474C-B825-598F0DB324FD")]
    public enum TxgtPDFFormFieldType {
        
        ftButton = 0,
        
        ftRadio = 1,
        
        ftCheckBox = 2,
        
        ftText = 3,
        
        ftChoice = 4,
        
        ftSignature = 5,
    }

    [GuidAttribute("8EA3F5C5-16F4-4C76-B11A-D26436D17027")]
    public enum TxgtPDFDestinationType {
        
        dtXYZ = 0,
        
        dtFit = 1,
        
        dtFitH = 2,
        
        dtFitV = 3,
        
        dtFitR = 4,
        
        dtFitB = 5,
        
        dtFitBH = 6,
        
        dtFitBV = 7,
        
        dtURI = 8,
        
        dtGoToR = 9,
    }

    [GuidAttribute("CDFB9028-E60B-4B74-AC6A-7B3C4E54EBDF")]
    public enum TxgtPageLayout {
        
        plNone = 0,
        
        plSinglePage = 1,
        
        plOneColumn = 2,
        
        plTwoColumnLeft = 3,
        
        plTwoColumnRight = 4,
    }

    [GuidAttribute("15FCFE41-FEBA-4643-8EC2-BC4F34E18C80")]
    public enum TxgtPushButtonAction {
        
        pbaNone = 0,
        
        pbaSubmit = 1,
        
        pbaReset = 2,
        
        pbaJavaScript = 3,
    }

    [GuidAttribute("B585AAA5-46FB-4257-879D-1B86A929185A")]
    public enum TxgtScrollbarStyle {
        
        ssRegular = 0,
        
        ssFlat = 1,
        
        ssHotTrack = 2,
    }

    /// <summary>
    /// actGoToR is 1 here while dtGoToR in TxgtPDFDestinationType is 9, so converting one enum to
    /// the other through int changes the meaning.
    /// </summary>
    [GuidAttribute("0710F34D-50D0-4A86-954E-1C70128A3945")]
    public enum TxgtPDFActionType {
        
        actGoTo = 0,
        
        actGoToR = 1,
        
        actLaunch = 2,
        
        actJavaScript = 3,
        
        actURI = 4,
    }

    [GuidAttribute("05A2E3B0-1995-401A-AEB8-C5F087D2745E")]
    public enum TxgtAnnotBorderStyle {
        
        bsSolid = 0,
        
        bsDashed = 1,
        
        bsBeveled = 2,
        
        bsInset = 3,
        
        bsUnderline = 4,
    }

    [GuidAttribute("AB09691E-DE6B-4BCC-AFA2-66AB6E6656A2")]
    public enum TxgtAcroIconScale {
        
        aisAlways = 0,
        
        aisIconBigger = 1,
        
        aisIconSmaller = 2,
        
        aisNever = 3,
    }

    [GuidAttribute("99ABB848-49EB-4CE8-9809-2D054B192DD5")]
    public enum TxgtAcroIconScaleType {
        
        aistFit = 0,
        
        aistAspectRatio = 1,
    }

    [GuidAttribute("00DE50B5-C400-4D83-9B2A-1EFFB761485F")]
    public enum TxgtFormSubmitFormat {
        
        fsfHTML = 0,
        
        fsfFDF = 1,
        
        fsfXML = 2,
    }

    [GuidAttribute("0AAE9B3A-34F7-4833-9A2F-0A4B2C10E8D7")]
    public enum TxgtNonFullScreenPageMode {
        
        nfspmUseNone = 0,
        
        nfspmUseOutlines = 1,
        
        nfspmUseThumbs = 2,
    }

    [GuidAttribute("B6617E34-B15A-464B-B772-B0BA3224ABA9")]
    public enum TxgtCustomInfoSchema {
        
        scAdobePDF = 0,
        
        scBasic = 1,
        
        scDublinCore = 2,
        
        scJobTicket = 3,
        
        scRightsManagement = 4,
        
        scPagedText = 5,
    }

    [GuidAttribute("8B2E1937-D441-4480-A555-DE13EF17831F")]
    public enum TxgtColorMode {
        
        cmColor = 0,
        
        cmMonochrome = 1,
    }

    [GuidAttribute("5073EADE-89A8-46DC-849B-7D027E4225C0")]
    public enum TxgtAcroFieldRotationAngle {
        
        afra0 = 0,
        
        afra90 = 1,
        
        afra180 = 2,
        
        afra270 = 3,
    }

    [GuidAttribute("A5BDD8A2-1490-438D-B2BF-237638944EBE")]
    public enum TxgtWatermarkType {
        
        wtTextWatermark = 0,
        
        wtImageWatermark = 1,
        
        wtCompositeWatermark = 2,
    }

    [GuidAttribute("960910D9-05B8-46AD-BC24-044D7A00D343")]
    public enum TxgtFileAttachmentIcon {
        
        faGraph = 0,
        
        faPaperClip = 1,
        
        faPushPin = 2,
        
        faTag = 3,
    }

    [GuidAttribute("0EB28A7B-C79A-4510-88D4-89F7CB084A1C")]
    public enum TxgtCaretSymbol {
        
        caParagraph = 0,
        
        caNoSymbol = 1,
    }

    [GuidAttribute("2C420881-393E-40A4-8909-8A9951727E52")]
    public enum TxgtImageType {
        
        itBMP = 0,
        
        itMetafile = 1,
        
        itIcon = 2,
        
        itJPEG = 3,
    }

    [GuidAttribute("191C29D2-AD51-4642-81AD-13F871E8840A")]
    public enum TxgtImageFormat {
        
        ifDefault = 0,
        
        ifBMP = 1,
        
        ifJPEG = 2,
    }

    /// <summary>
    /// TxgtLinkHighlightType and TxgtLineStyle both use the la prefix, and laInvert and laSquare
    /// share the value 0; only the enum type tells them apart.
    /// </summary>
    [GuidAttribute("8DB1B5F4-70E5-4944-8374-F61B8D512A15")]
    public enum TxgtLinkHighlightType {
        
        laInvert = 0,
        
        laOutline = 1,
        
        laPush = 2,
    }

    [GuidAttribute("0512D76A-FFCD-4153-B563-62040BA51CC0")]
    public enum TxgtLineStyle {
        
        laSquare = 0,
        
        laCircle = 1,
        
        laDiamond = 2,
        
        laOpenArrow = 3,
        
        laClosedArrow = 4,
        
        laNone = 5,
    }

    [GuidAttribute("491C5DDB-05AB-4636-AF5F-4354501BE20A")]
    public enum TxgtFontEmbedding {
        
        tfeNone = 0,
        
        tfeFull = 1,
        
        tfeSubset = 2,
    }

    [GuidAttribute("87AD337D-9D7C-4C3C-A104-C09ADC6F60B6")]
    public enum TxgtOperation {
        
        opMerge = 0,
        
        opAppend = 1,
        
        opInsert = 2,
        
        opExtract = 3,
        
        opDelete = 4,
    }

    [GuidAttribute("7E3ADD60-84BC-471A-8A94-60AF7443FB3B")]
    public enum TxgtTransitionEffect {
        
        teNone = 0,
        
        teSplitHorizontalInward = 1,
        
        teSplitHorizontalOutward = 2,
        
        teSplitVerticalInward = 3,
        
        teSplitVerticalOutward = 4,
        
        teBlindsHorizontal = 5,
        
        teBlindsVertical = 6,
        
        teBoxInward = 7,
        
        teBoxOutward = 8,
        
        teWipeLeftToRight = 9,
        
        teWipeBottomToTop = 10,
        
        teWipeRightToLeft = 11,
        
        teWipeTopToBottom = 12,
        
        teDissolve = 13,
        
        teGlitterLeftToRight = 14,
        
        teGlitterTopToBottom = 15,
        
        teGlitterTopLeftToBottomRight = 16,
    }

    /// <summary>
    /// naNoChange is 2, not 0; default(TxgtNeedAppearanceState) is naEnable, so an unset field
    /// requests enabling rather than leaving the state alone.
    /// </summary>
    [GuidAttribute("4CE0DF66-350A-4E7B-94BF-281BF1D7EDCB")]
    public enum TxgtNeedAppearanceState {
        
        naEnable = 0,
        
        naDisable = 1,
        
        naNoChange = 2,
    }

    [GuidAttribute("EF694D42-8776-40AF-BAA2-6D5417D0FAB0")]
    public enum TxgtAcroPushButtonPosition {
        
        apbpCaption = 0,
        
        apbpIcon = 1,
        
        apbpCaptionBelowIcon = 2,
        
        apbpCaptionAboveIcon = 3,
        
        apbpCaptionRightOfIcon = 4,
        
        apbpCaptionLeftOfIcon = 5,
        
        apbpCaptionOnIcon = 6,
    }

    [GuidAttribute("54CB8941-BC90-495F-AA73-CF6994E64062")]
    public enum TxgtRenderMode {
        
        rmxFill = 0,
        
        rmxStroke = 1,
        
        rmxFillStroke = 2,
    }

    [GuidAttribute("4F42F665-77EC-433E-943E-574087085B01")]
    public enum TxgtTextOutputPrecision {
        
        tpAlignment = 0,
        
        tpDefault = 1,
    }

    [GuidAttribute("3BCCFFFA-7840-4D27-8583-ECD383F004B3")]
    public enum TxgtMeasurementUnit {
        
        muPixels = 0,
        
        muPoints = 1,
        
        muInches = 2,
        
        muMM = 3,
        
        muTwips = 4,
    }

    /// <summary>
    /// Supplies the Button argument of the mouse-down and mouse-up delegates; mbLeft is 0, so a
    /// zero-initialized value reads as the left button.
    /// </summary>
    [GuidAttribute("5517B926-C42C-4F30-9265-7DA3F795283D")]
    public enum TxgtMouseButton {
        
        mbLeft = 0,
        
        mbRight = 1,
        
        mbMiddle = 2,
    }

    /// <summary>
    /// Creatable COM class: with ComImportAttribute and FCanCreate, new
    /// gtCompositeWatermarkTemplateXClass() asks COM to create the object registered under this
    /// class's Guid. The class declares no fields, so an instance is only the runtime's wrapper
    /// around that COM object and holds nothing of its own.
    /// </summary>
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("8F8051BD-4103-4B5B-B95B-5647C5B68575")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class gtCompositeWatermarkTemplateXClass : IgtCompositeWatermarkTemplateX, gtCompositeWatermarkTemplateX {
        
        /// <summary>
        /// Each member is virtual extern with MethodImplOptions.InternalCall, so no managed body
        /// exists and the runtime forwards the call to the COM object. The plain Add forms return
        /// an int while the At forms take an Index and return void; what that int holds is decided
        /// on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(302)]
        public virtual extern int AddTextWatermark(
                    [InAttribute()] [MarshalAs(UnmanagedType.Interface)] gtTextWatermarkTemplateX TextWatermarkTemplate);
        
        /// <summary>
        /// Index is an int handed to the COM object without any managed check; any range rule, and
        /// what happens on a bad index, is enforced there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(303)]
        public virtual extern void AddTextWatermarkAt(
                    [InAttribute()] int Index, 
                    [InAttribute()] [MarshalAs(UnmanagedType.Interface)] gtTextWatermarkTemplateX TextWatermarkTemplate);
        
        /// <summary>
        /// Reports which kind of entry sits at Index; TxgtWatermarkType has one member for each of
        /// the three typed getters below, so read the type first and then call the getter that
        /// matches it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(304)]
        public virtual extern TxgtWatermarkType GetWatermarkTypeAt([InAttribute()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(305)]
        public virtual extern int AddImageWatermark(
                    [InAttribute()] [MarshalAs(UnmanagedType.Interface)] gtImagewatermarkTemplateX ImageWatermark);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(306)]
        public virtual extern void AddImageWatermarkAt(
                    [InAttribute()] int Index, 
                    [InAttribute()] [MarshalAs(UnmanagedType.Interface)] gtImagewatermarkTemplateX ImageWatermark);
        
        /// <summary>
        /// The parameter type is this class's own interface, so composite templates can be added
        /// into one another.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(307)]
        public virtual extern int AddCompositeWatermark(
                    [InAttribute()] [MarshalAs(UnmanagedType.Interface)] gtCompositeWatermarkTemplateX CompositeWatermark);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(308)]
        public virtual extern void AddCompositeWatermarkAt(
                    [InAttribute()] int Index, 
                    [InAttribute()] [MarshalAs(UnmanagedType.Interface)] gtCompositeWatermarkTemplateX CompositeWatermark);
        
        /// <summary>
        /// The return value is a COM interface pointer that the runtime wraps as a managed object
        /// of the declared interface type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(309)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern gtTextWatermarkTemplateX GetTextWatermarkAt([InAttribute()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(310)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern gtImagewatermarkTemplateX GetImageWatermarkAt([InAttribute()] int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(311)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern gtCompositeWatermarkTemplateX GetCompositeWatermarkAt([InAttribute()] int Index);
    }

    /// <summary>
    /// Creatable COM class with Add and Clear methods for recipient, CC and BCC lists and for
    /// attachments; no getter is declared, so the managed side cannot read back what was added and
    /// must track it itself if needed.
    /// </summary>
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("932214D0-1AB7-4492-A875-31D12ABD22A8")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class gtEmailInfoXClass : IgtEmailInfoX, gtEmailInfoX {
        
        /// <summary>
        /// Address is marshaled as a BSTR: the runtime builds a COM string from the managed string
        /// for the duration of the call, and the In attribute means nothing is copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(210)]
        public virtual extern void AddToRecipientList([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Address);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(211)]
        public virtual extern void AddToCCList([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Address);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(212)]
        public virtual extern void AddToBCCList([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string Address);
        
        /// <summary>
        /// The three Clear methods take no arguments and each names one list, so clearing
        /// recipients leaves the CC, BCC and attachment lists as they were.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(213)]
        public virtual extern void ClearRecipientList();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(214)]
        public virtual extern void ClearCCList();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(215)]
        public virtual extern void ClearBCCList();
        
        /// <summary>
        /// FileName travels as a BSTR like the addresses; whether the file must exist at this call
        /// or later is up to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(216)]
        public virtual extern void AddAttachment([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(217)]
        public virtual extern void ClearAttachments();
    }

    /// <summary>
    /// Creatable COM class offering two ways to supply the watermark image, by handle or by memory
    /// block; both carry a TxgtImageType, whose four members are itBMP, itMetafile, itIcon and
    /// itJPEG.
    /// </summary>
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("F7DB01D4-FF5F-4762-8D04-BFBEB6037984")]
    public class gtImagewatermarkTemplateXClass : IgtImageWatermarkTemplateX, gtImagewatermarkTemplateX {
        
        /// <summary>
        /// Handle is passed by value as an int and never dereferenced on the managed side, so
        /// ImageType is the only description of what it refers to that reaches the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(402)]
        public virtual extern void SetImageByHandle([InAttribute()] int Handle, [InAttribute()] TxgtImageType ImageType);
        
        /// <summary>
        /// Stream and StreamSize are two separate ints with nothing on the managed side tying them
        /// together, so a mismatched pair compiles and is passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(403)]
        public virtual extern void SetImageByMemory(
                    [InAttribute()] int Stream, 
                    [InAttribute()] int StreamSize, 
                    [InAttribute()] TxgtImageType ImageType);
    }

    /// <summary>
    /// Creatable COM class exposing one member, SetBounds; like the other classes it keeps no
    /// managed state.
    /// </summary>
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("C958E388-1D53-4CA8-B94A-8C220B91B789")]
    public class gtPDFAnnotationXClass : IgtPDFAnnotationX, gtPDFAnnotationX {
        
        /// <summary>
        /// Takes four edge coordinates in the order Left, Top, Right, Bottom; all four are double,
        /// so swapping two arguments still compiles and only the COM object's behavior reveals the
        /// mistake.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispIdAttribute(211)]
        public virtual extern void SetBounds(
                    [InAttribute()] double Left, 
                    [InAttribute()] double Top, 
                    [InAttribute()] double Right, 
                    [InAttribute()] double Bottom);
    }
}
