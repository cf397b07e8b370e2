/*
 * Holds one ELF image in memory for symbol editing. Open reads the whole file into a buffer, and
 * Parse finds the section headers, the first symbol table and its string table. GetSymbolData and
 * SetSymbolData both go through Find, which maps a symbol name to a file offset and size, and then
 * read or patch the buffer in the image's byte order. Nothing reaches disk until Close writes the
 * buffer back, and only when a symbol was set; Discard drops it unwritten.
 */
using System;
using System.IO;
using System.Text;

namespace RfModem.Domain.Firmware
{
    public static unsafe partial class ElfApi
    {
        /// <summary>
        /// One editing session: the image file that is open in it. The whole file is held in
        /// memory while it is open; setting a symbol changes that copy, and Close writes it back.
        /// ELF32 and ELF64 in either byte order are read.
        /// </summary>
        private sealed class Session
        {
            /// <summary>
            /// Non-null exactly while a file is open; Open refuses a second file with ERR_STATUS,
            /// and Find and Close check it first.
            /// </summary>
            private FileStream m_file;
            private Byte[] m_image;
            /// <summary>
            /// Set by a successful SetSymbolData and cleared by Open; Close writes to disk only
            /// when it is true.
            /// </summary>
            private Boolean m_changed;
            /// <summary>
            /// From header byte 5: 2 means big-endian, 1 little-endian.
            /// </summary>
            private Boolean m_bigEndian;
            // 4 for ELF32, 8 for ELF64: the size of addresses, offsets and sizes in the headers.
            private Int32 m_word;
            private Int64 m_sections;
            private Int32 m_sectionSize;
            private Int64 m_symbols;
            private Int64 m_symbolCount;
            private Int64 m_names;

            public ELF_API_STATUS Open(String fileName)
            {
                FileStream file;
                Int32 done = 0;
                if (m_file != null)
                {
                    return ELF_API_STATUS.ELF_API_STATUS_ERR_STATUS;
                }
                try
                {
                    file = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                }
                catch (Exception)
                {
                    return ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_OPEN;
                }
                m_image = new Byte[file.Length];
                try
                {
                    // Read may return fewer bytes than asked. A zero return before the buffer is
                    // full throws EndOfStreamException, which is an IOException, so Open gives
                    // ERR_FILE_READ.
                    while (done < m_image.Length)
                    {
                        Int32 read = file.Read(m_image, done, m_image.Length - done);
                        if (0 == read)
                        {
                            throw new EndOfStreamException();
                        }
                        done += read;
                    }
                }
                catch (IOException)
                {
                    Discard(file);
                    return ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_READ;
                }
                // m_file is stored only after parsing succeeds, so every failed Open leaves the
                // session closed and ready for another Open.
                if (!Parse())
                {
                    Discard(file);
                    return ELF_API_STATUS.ELF_API_STATUS_ERR_UNSUPPORTED;
                }
                m_file = file;
                m_changed = false;
                return ELF_API_STATUS.ELF_API_STATUS_SUCCESS;
            }

            public ELF_API_STATUS GetSymbolData(String name, out UInt64 data)
            {
                Int64 offset;
                Int32 size;
                ELF_API_STATUS status = Find(name, out offset, out size);
                data = (ELF_API_STATUS.ELF_API_STATUS_SUCCESS == status) ? Read(offset, size) : 0;
                return status;
            }

            public ELF_API_STATUS SetSymbolData(String name, UInt64 data)
            {
                Int64 offset;
                Int32 size;
                ELF_API_STATUS status = Find(name, out offset, out size);
                if (ELF_API_STATUS.ELF_API_STATUS_SUCCESS != status)
                {
                    return status;
                }
                // Rejects values wider than the symbol: for size 2, 0x10000 shifted right 16 is 1
                // and is refused, while 0xFFFF gives 0. Size 8 skips the test because C# shifts a
                // 64-bit value by 64 as if by 0.
                if (size < 8 && 0 != (data >> (8 * size)))
                {
                    return ELF_API_STATUS.ELF_API_STATUS_ERR_PARAMETER;
                }
                for (Int32 i = 0; i < size; i++)
                {
                    // Byte i, least significant first, goes to offset + i in a little-endian image
                    // or to offset + size - 1 - i in a big-endian one, so 0x1234 becomes 34 12 or
                    // 12 34.
                    m_image[offset + (m_bigEndian ? size - 1 - i : i)] = (Byte)(data >> (8 * i));
                }
                m_changed = true;
                return ELF_API_STATUS.ELF_API_STATUS_SUCCESS;
            }

            public ELF_API_STATUS Close()
            {
                ELF_API_STATUS status = ELF_API_STATUS.ELF_API_STATUS_SUCCESS;
                if (m_file == null)
                {
                    return ELF_API_STATUS.ELF_API_STATUS_ERR_STATUS;
                }
                if (m_changed)
                {
                    try
                    {
                        m_file.Position = 0;
                        m_file.Write(m_image, 0, m_image.Length);
                        m_file.Flush();
                    }
                    catch (IOException)
                    {
                        status = ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_WRITE;
                    }
                }
                // Disposal runs even after a failed write. A close error is reported only when the
                // write succeeded, so the status returned is the first failure.
                try
                {
                    m_file.Dispose();
                }
                catch (IOException)
                {
                    if (ELF_API_STATUS.ELF_API_STATUS_SUCCESS == status)
                    {
                        status = ELF_API_STATUS.ELF_API_STATUS_ERR_FILE_CLOSE;
                    }
                }
                // The session ends closed whatever the status, so a failed write loses the
                // changes.
                m_file = null;
                m_image = null;
                return status;
            }

            /// <summary>Drops the open file, if any, without writing it.</summary>
            public void Discard()
            {
                Discard(m_file);
            }

            private void Discard(FileStream file)
            {
                if (file != null)
                {
                    file.Dispose();
                }
                m_file = null;
                m_image = null;
            }

            /// <summary>
            /// Reads the ELF header and finds the symbol table (.symtab) and its string table.
            /// False when the file is no ELF, or an ELF without a symbol table.
            /// </summary>
            private Boolean Parse()
            {
                // Reads past the buffer, as in a truncated or empty file, throw
                // IndexOutOfRangeException, which ends in false.
                try
                {
                    // Magic bytes, then class 1 or 2 (32- or 64-bit) and data encoding 1 or 2.
                    if (0x7F != m_image[0] || 'E' != m_image[1] || 'L' != m_image[2] || 'F' != m_image[3]
                        || m_image[4] < 1 || 2 < m_image[4] || m_image[5] < 1 || 2 < m_image[5])
                    {
                        return false;
                    }
                    m_word = 4 * m_image[4];
                    m_bigEndian = (2 == m_image[5]);
                    // e_shoff, e_shentsize and e_shnum lie at 0x20, 0x2E and 0x30 in an ELF32
                    // header, and at 0x28, 0x3A and 0x3C in ELF64.
                    m_sections = (Int64)Read(8 == m_word ? 0x28 : 0x20, m_word);
                    m_sectionSize = (Int32)Read(8 == m_word ? 0x3A : 0x2E, 2);
                    UInt64 count = Read(8 == m_word ? 0x3C : 0x30, 2);
                    for (UInt64 i = 0; i < count; i++)
                    {
                        // SHT_SYMTAB
                        if (2 == SectionField(i, 0x04, 0x04, 4))
                        {
                            m_symbols = (Int64)SectionField(i, 0x10, 0x18, m_word);
                            // sh_size divided by the entry size (16 bytes in ELF32, 24 in ELF64):
                            // 0x640 bytes in ELF32 hold 100 symbols.
                            m_symbolCount = (Int64)SectionField(i, 0x14, 0x20, m_word) / (8 == m_word ? 24 : 16);
                            // sh_link names the string table's section; that section's sh_offset
                            // is the base for symbol names.
                            m_names = (Int64)SectionField(SectionField(i, 0x18, 0x28, 4), 0x10, 0x18, m_word);
                            return true;
                        }
                    }
                }
                catch (IndexOutOfRangeException)
                {
                }
                return false;
            }

            /// <summary>
            /// The file offset and size of a symbol's value. A symbol without bytes in the file
            /// (undefined, absolute, in .bss) or wider than 8 bytes cannot be edited.
            /// </summary>
            private ELF_API_STATUS Find(String name, out Int64 offset, out Int32 size)
            {
                Byte[] wanted = Encoding.ASCII.GetBytes(name);
                offset = 0;
                size = 0;
                // Checked first, because a closed session has no buffer to read.
                if (m_file == null)
                {
                    return ELF_API_STATUS.ELF_API_STATUS_ERR_STATUS;
                }
                try
                {
                    for (Int64 i = 0; i < m_symbolCount; i++)
                    {
                        Int64 symbol = m_symbols + i * (8 == m_word ? 24 : 16);
                        if (!NameIs(m_names + (Int64)Read(symbol, 4), wanted))
                        {
                            continue;
                        }
                        // st_value, st_size and st_shndx lie at 4, 8 and 14 in an ELF32 entry, and
                        // at 8, 16 and 6 in ELF64.
                        UInt64 value = Read(symbol + (8 == m_word ? 8 : 4), m_word);
                        UInt64 length = Read(symbol + (8 == m_word ? 16 : 8), m_word);
                        UInt64 section = Read(symbol + (8 == m_word ? 6 : 14), 2);
                        // SHN_UNDEF, the reserved indexes from SHN_LORESERVE, and SHT_NOBITS
                        if (0 == section || 0xFF00 <= section || 8 == SectionField(section, 0x04, 0x04, 4)
                            || 0 == length || 8 < length)
                        {
                            // The search stops here; a later symbol of the same name is not tried.
                            return ELF_API_STATUS.ELF_API_STATUS_ERR_UNSUPPORTED;
                        }
                        // Turns the address into a file offset through the symbol's section:
                        // sh_offset + (st_value - sh_addr). With sh_offset 0x1000, sh_addr
                        // 0x20000000 and st_value 0x20000010, the bytes sit at 0x1010.
                        offset = (Int64)(SectionField(section, 0x10, 0x18, m_word) + value - SectionField(section, 0x0C, 0x10, m_word));
                        size = (Int32)length;
                        if (offset < 0 || m_image.Length < offset + size)
                        {
                            return ELF_API_STATUS.ELF_API_STATUS_ERR_UNSUPPORTED;
                        }
                        return ELF_API_STATUS.ELF_API_STATUS_SUCCESS;
                    }
                }
                catch (IndexOutOfRangeException)
                {
                    return ELF_API_STATUS.ELF_API_STATUS_ERR_UNSUPPORTED;
                }
                return ELF_API_STATUS.ELF_API_STATUS_ERR_UNKNOWN_SYMBOL;
            }

            /// <summary>
            /// Requires the NUL right after the name, so cfg_parity does not match a longer name
            /// that begins with it.
            /// </summary>
            private Boolean NameIs(Int64 at, Byte[] wanted)
            {
                for (Int32 i = 0; i < wanted.Length; i++)
                {
                    if (m_image[at + i] != wanted[i])
                    {
                        return false;
                    }
                }
                return 0 == m_image[at + wanted.Length];
            }

            /// <summary>A field of section header 'index', at its ELF32 or ELF64 offset.</summary>
            private UInt64 SectionField(UInt64 index, Int32 offset32, Int32 offset64, Int32 size)
            {
                return Read(m_sections + (Int64)index * m_sectionSize + (8 == m_word ? offset64 : offset32), size);
            }

            /// <summary>An unsigned value of 'size' bytes in the image's byte order.</summary>
            private UInt64 Read(Int64 offset, Int32 size)
            {
                UInt64 value = 0;
                for (Int32 i = 0; i < size; i++)
                {
                    // Builds the value most significant byte first: bytes in order for big-endian,
                    // from the last byte for little-endian. 34 12 read little-endian gives 0x1234.
                    value = (value << 8) | m_image[offset + (m_bigEndian ? i : size - 1 - i)];
                }
                return value;
            }
        }
    }
}
