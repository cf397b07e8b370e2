/*
 * Lists the ten outcomes of firmware-image edits twice: as a plain enum, and as an exception class
 * whose ten static instances carry the same names as their messages. Because the constructor is
 * private, these instances are the only values, so callers compare results by reference, as
 * GetSymbolData does with Success != result.
 */
using System;

namespace RfModem.Domain.Firmware
{
    public enum ElfEditorResult { Success, ErrStatus, ErrUnsupported, ErrUnknownSymbol, ErrFileWrite, ErrFileRead, ErrFileClose, ErrFileOpen, ErrParameter, ErrOutOfRange }

    /// <summary>
    /// Result of an ElfEditor_5037 operation. The converters throw these values
    /// (throw ElfEditorResult_5037.ErrOutOfRange;), so each value is one shared exception instance.
    /// </summary>
    public sealed class ElfEditorResult_5037 : Exception
    {
        public static readonly ElfEditorResult_5037 Success = new ElfEditorResult_5037("Success");
        public static readonly ElfEditorResult_5037 ErrStatus = new ElfEditorResult_5037("ErrStatus");
        public static readonly ElfEditorResult_5037 ErrUnsupported = new ElfEditorResult_5037("ErrUnsupported");
        public static readonly ElfEditorResult_5037 ErrUnknownSymbol = new ElfEditorResult_5037("ErrUnknownSymbol");
        public static readonly ElfEditorResult_5037 ErrFileWrite = new ElfEditorResult_5037("ErrFileWrite");
        public static readonly ElfEditorResult_5037 ErrFileRead = new ElfEditorResult_5037("ErrFileRead");
        public static readonly ElfEditorResult_5037 ErrFileClose = new ElfEditorResult_5037("ErrFileClose");
        public static readonly ElfEditorResult_5037 ErrFileOpen = new ElfEditorResult_5037("ErrFileOpen");
        public static readonly ElfEditorResult_5037 ErrParameter = new ElfEditorResult_5037("ErrParameter");
        public static readonly ElfEditorResult_5037 ErrOutOfRange = new ElfEditorResult_5037("ErrOutOfRange");

        /// <summary>
        /// Private so no further instances exist; the name becomes the exception Message.
        /// </summary>
        private ElfEditorResult_5037(String name) : base(name) { }

        /// <summary>
        /// Printing a result yields just its name, e.g. "ErrOutOfRange", without the type or stack
        /// trace.
        /// </summary>
        public override String ToString() { return Message; }
    }
}
