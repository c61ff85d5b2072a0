// Stands in for the cabinet library (Microsoft.Deployment.Compression.Cab), which on Windows
// calls cabinet.dll. It reads and writes Microsoft cabinet files (MSCF format) itself, with the
// data stored uncompressed (typeCompress none), in one cabinet without spanning.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Deployment.Compression.Cab
{
    /// <summary>A cabinet file on disk: packs a folder into it, unpacks it into a folder.</summary>
    public class CabInfo
    {
        // Sizes of the fixed parts of the format.
        private const int headersize = 36;
        private const int foldersize = 8;
        private const int fileentrysize = 16;
        private const int dataheadersize = 8;
        private const int maxblocksize = 32768;

        // Header flags.
        private const int flagprevcabinet = 0x0001;
        private const int flagnextcabinet = 0x0002;
        private const int flagreservepresent = 0x0004;

        // File attribute telling that the name is UTF-8.
        private const int attribnameisutf = 0x80;

        private string path;

        public CabInfo(string path)
        {
            this.path = path;
        }

        /// <summary>True when the file starts with a cabinet header (an encrypted file does not).</summary>
        public bool IsValid()
        {
            using (FileStream stream = File.OpenRead(path))
            {
                byte[] header = new byte[headersize];
                if (readfull(stream, header, headersize) < headersize) return false;
                return header[0] == 'M' && header[1] == 'S' && header[2] == 'C' && header[3] == 'F'
                    && header[25] == 1;
            }
        }

        /// <summary>
        /// Packs every file of sourceDirectory (and of its subfolders when includeSubdirectories
        /// is set) into the cabinet, each under its path relative to sourceDirectory with
        /// backslashes. Only CompressionLevel.None exists; no progress is reported.
        /// </summary>
        public void Pack(string sourceDirectory, bool includeSubdirectories, CompressionLevel compLevel, EventHandler progressHandler)
        {
            string root = Path.GetFullPath(sourceDirectory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            string[] files = Directory.GetFiles(root, "*", includeSubdirectories ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
            Array.Sort(files, StringComparer.Ordinal);

            int count = files.Length;
            byte[][] names = new byte[count][];
            long[] sizes = new long[count];
            int[] attribs = new int[count];
            DateTime[] times = new DateTime[count];
            long fileentriesbytes = 0;
            long totaldata = 0;
            for (int i = 0; i < count; i++)
            {
                string relative = files[i].Substring(root.Length + 1)
                    .Replace(Path.DirectorySeparatorChar, '\\').Replace(Path.AltDirectorySeparatorChar, '\\');
                FileInfo info = new FileInfo(files[i]);
                bool ascii = true;
                foreach (char c in relative)
                {
                    if (c > 127) ascii = false;
                }
                names[i] = ascii ? Encoding.ASCII.GetBytes(relative) : Encoding.UTF8.GetBytes(relative);
                // Read-only, hidden, system and archive are kept; the UTF-8 flag marks non-ASCII names.
                attribs[i] = ((int)info.Attributes & 0x27) | (ascii ? 0 : attribnameisutf);
                sizes[i] = info.Length;
                times[i] = info.LastWriteTime;
                fileentriesbytes += fileentrysize + names[i].Length + 1;
                totaldata += sizes[i];
            }

            long blocks = (totaldata + maxblocksize - 1) / maxblocksize;
            long coffFiles = headersize + foldersize;
            long coffCabStart = coffFiles + fileentriesbytes;
            long cbCabinet = coffCabStart + blocks * dataheadersize + totaldata;

            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                // CFHEADER
                writer.Write(Encoding.ASCII.GetBytes("MSCF"));
                writer.Write((uint)0);              // reserved1
                writer.Write((uint)cbCabinet);      // size of the whole cabinet
                writer.Write((uint)0);              // reserved2
                writer.Write((uint)coffFiles);      // offset of the first CFFILE
                writer.Write((uint)0);              // reserved3
                writer.Write((byte)3);              // versionMinor
                writer.Write((byte)1);              // versionMajor
                writer.Write((ushort)1);            // cFolders
                writer.Write((ushort)count);        // cFiles
                writer.Write((ushort)0);            // flags
                writer.Write((ushort)0);            // setID
                writer.Write((ushort)0);            // iCabinet

                // CFFOLDER: one folder holding all data, stored uncompressed.
                writer.Write((uint)coffCabStart);   // offset of the first CFDATA
                writer.Write((ushort)blocks);       // cCFData
                writer.Write((ushort)0);            // typeCompress = none

                // CFFILE entries, their data laid out one after another in the folder.
                long offset = 0;
                for (int i = 0; i < count; i++)
                {
                    writer.Write((uint)sizes[i]);   // cbFile
                    writer.Write((uint)offset);     // uoffFolderStart
                    writer.Write((ushort)0);        // iFolder
                    DateTime t = times[i];
                    writer.Write((ushort)(((t.Year - 1980) << 9) | (t.Month << 5) | t.Day));
                    writer.Write((ushort)((t.Hour << 11) | (t.Minute << 5) | (t.Second / 2)));
                    writer.Write((ushort)attribs[i]);
                    writer.Write(names[i]);
                    writer.Write((byte)0);
                    offset += sizes[i];
                }

                // CFDATA blocks of at most 32768 bytes; a block may span the end of a file.
                // The checksum is left 0, which the format allows.
                byte[] block = new byte[maxblocksize];
                int filled = 0;
                for (int i = 0; i < count; i++)
                {
                    using (FileStream input = File.OpenRead(files[i]))
                    {
                        long left = sizes[i];
                        while (left > 0)
                        {
                            int read = input.Read(block, filled, (int)Math.Min(maxblocksize - filled, left));
                            if (read <= 0) throw new IOException("File changed while packing: " + files[i]);
                            filled += read;
                            left -= read;
                            if (filled == maxblocksize)
                            {
                                writeblock(writer, block, filled);
                                filled = 0;
                            }
                        }
                    }
                }
                if (filled > 0) writeblock(writer, block, filled);
            }
        }

        /// <summary>Extracts every file of the cabinet below destDirectory, creating subfolders.</summary>
        public void Unpack(string destDirectory)
        {
            using (FileStream stream = File.OpenRead(path))
            using (BinaryReader reader = new BinaryReader(stream))
            {
                // CFHEADER
                if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "MSCF") throw new InvalidDataException("Not a cabinet file: " + path);
                reader.ReadUInt32();                // reserved1
                reader.ReadUInt32();                // cbCabinet
                reader.ReadUInt32();                // reserved2
                uint coffFiles = reader.ReadUInt32();
                reader.ReadUInt32();                // reserved3
                reader.ReadByte();                  // versionMinor
                reader.ReadByte();                  // versionMajor
                int cFolders = reader.ReadUInt16();
                int cFiles = reader.ReadUInt16();
                int flags = reader.ReadUInt16();
                reader.ReadUInt16();                // setID
                reader.ReadUInt16();                // iCabinet
                int cbCFFolder = 0;
                int cbCFData = 0;
                if ((flags & flagreservepresent) != 0)
                {
                    int cbCFHeader = reader.ReadUInt16();
                    cbCFFolder = reader.ReadByte();
                    cbCFData = reader.ReadByte();
                    reader.ReadBytes(cbCFHeader);
                }
                if ((flags & flagprevcabinet) != 0)
                {
                    readname(reader);               // szCabinetPrev
                    readname(reader);               // szDiskPrev
                }
                if ((flags & flagnextcabinet) != 0)
                {
                    readname(reader);               // szCabinetNext
                    readname(reader);               // szDiskNext
                }

                // CFFOLDER entries
                long[] folderstart = new long[cFolders];
                int[] folderblocks = new int[cFolders];
                for (int i = 0; i < cFolders; i++)
                {
                    folderstart[i] = reader.ReadUInt32();
                    folderblocks[i] = reader.ReadUInt16();
                    int typeCompress = reader.ReadUInt16();
                    // A folder stored with any compression method (MSZIP, Quantum or LZX) throws
                    // here, so this stub only reads cabinets stored uncompressed. The library
                    // extracts those compressed folders through cabinet.dll.
                    if ((typeCompress & 0x000F) != 0) throw new NotSupportedException("Compressed cabinet folders are not supported: " + path);
                    reader.ReadBytes(cbCFFolder);
                }

                // CFFILE entries
                stream.Position = coffFiles;
                List<CabEntry> entries = new List<CabEntry>();
                for (int i = 0; i < cFiles; i++)
                {
                    CabEntry entry = new CabEntry();
                    entry.size = reader.ReadUInt32();
                    entry.offset = reader.ReadUInt32();
                    entry.folder = reader.ReadUInt16();
                    int date = reader.ReadUInt16();
                    int time = reader.ReadUInt16();
                    int attribs = reader.ReadUInt16();
                    byte[] name = readname(reader);
                    entry.name = ((attribs & attribnameisutf) != 0 ? Encoding.UTF8 : Encoding.Default).GetString(name);
                    try
                    {
                        entry.time = new DateTime(1980 + (date >> 9), (date >> 5) & 0x0F, date & 0x1F, time >> 11, (time >> 5) & 0x3F, (time & 0x1F) * 2);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        entry.time = DateTime.Now;
                    }
                    entries.Add(entry);
                }
                entries.Sort((a, b) => a.folder != b.folder ? a.folder.CompareTo(b.folder) : a.offset.CompareTo(b.offset));

                Directory.CreateDirectory(destDirectory);
                int current = -1;
                FolderData data = null;
                foreach (CabEntry entry in entries)
                {
                    // A file that continues in a following cabinet of a chain throws here. The
                    // library's Unpack opens the next cabinet of the chain and goes on extracting.
                    if (entry.folder >= cFolders) throw new NotSupportedException("Files continued across cabinets are not supported: " + path);
                    if (entry.folder != current)
                    {
                        current = entry.folder;
                        data = new FolderData(reader, folderstart[current], folderblocks[current], cbCFData);
                    }
                    string target = Path.Combine(destDirectory, entry.name.Replace('\\', Path.DirectorySeparatorChar));
                    string targetdir = Path.GetDirectoryName(target);
                    if (!string.IsNullOrEmpty(targetdir)) Directory.CreateDirectory(targetdir);
                    data.skipto(entry.offset);
                    using (FileStream output = new FileStream(target, FileMode.Create, FileAccess.Write))
                    {
                        data.copy(output, entry.size);
                    }
                    File.SetLastWriteTime(target, entry.time);
                }
            }
        }

        private static void writeblock(BinaryWriter writer, byte[] block, int length)
        {
            writer.Write((uint)0);                  // csum (none)
            writer.Write((ushort)length);           // cbData
            writer.Write((ushort)length);           // cbUncomp
            writer.Write(block, 0, length);
        }

        private static byte[] readname(BinaryReader reader)
        {
            List<byte> bytes = new List<byte>();
            byte b;
            while ((b = reader.ReadByte()) != 0) bytes.Add(b);
            return bytes.ToArray();
        }

        private static int readfull(Stream stream, byte[] buffer, int count)
        {
            int total = 0;
            int read;
            while (total < count && (read = stream.Read(buffer, total, count - total)) > 0) total += read;
            return total;
        }

        private class CabEntry
        {
            public string name;
            public long size;
            public long offset;
            public int folder;
            public DateTime time;
        }

        /// <summary>Reads the uncompressed data of one folder block after block, front to back.</summary>
        private class FolderData
        {
            private BinaryReader reader;
            private long nextblock;
            private int blocksleft;
            private int reserved;
            private byte[] block = new byte[0];
            private int blockpos;
            private long position;

            public FolderData(BinaryReader reader, long start, int blocks, int reserved)
            {
                this.reader = reader;
                this.nextblock = start;
                this.blocksleft = blocks;
                this.reserved = reserved;
            }

            public void skipto(long offset)
            {
                if (offset < position) throw new InvalidDataException("Cabinet file entries overlap.");
                while (position < offset)
                {
                    if (blockpos == block.Length) readblock();
                    int n = (int)Math.Min(block.Length - blockpos, offset - position);
                    blockpos += n;
                    position += n;
                }
            }

            public void copy(Stream output, long count)
            {
                while (count > 0)
                {
                    if (blockpos == block.Length) readblock();
                    int n = (int)Math.Min(block.Length - blockpos, count);
                    output.Write(block, blockpos, n);
                    blockpos += n;
                    position += n;
                    count -= n;
                }
            }

            private void readblock()
            {
                if (blocksleft == 0) throw new InvalidDataException("Cabinet data ends early.");
                reader.BaseStream.Position = nextblock;
                reader.ReadUInt32();                // csum
                int cbData = reader.ReadUInt16();
                int cbUncomp = reader.ReadUInt16();
                reader.ReadBytes(reserved);
                if (cbData != cbUncomp) throw new InvalidDataException("Cabinet data block is not stored uncompressed.");
                block = reader.ReadBytes(cbData);
                if (block.Length < cbData) throw new EndOfStreamException();
                blockpos = 0;
                blocksleft--;
                nextblock = reader.BaseStream.Position;
            }
        }
    }
}
