/*
 * Reads icons from single files, folders and PE libraries. GetDirectoryIcon turns a folder's
 * desktop.ini entry into a file and an index, and passes library files to GetIcon on a new
 * IcoFile. IconCount and GetIcon both go through ReadResources, whose PeResources walks the
 * resource table's type, name and language levels. GetIcon rebuilds a standalone .ico stream from
 * one RT_GROUP_ICON entry and the RT_ICON images it refers to, so an index counts group entries in
 * file order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using IniDeal;

namespace IcoDeal
{
    /// <summary>
    /// 取得文件、文件夹和图标库（.dll/.exe）中的图标。图标库按 PE 文件的资源表读取。
    /// </summary>
    public class IcoFile
    {
        private const int RT_ICON = 3;
        private const int RT_GROUP_ICON = 14;
        private string filePath;
        private PeResources resources;

        public IcoFile(string path)
        {
            filePath = path;
        }

        /// <summary>
        /// 系统为该文件关联的图标。
        /// </summary>
        public Icon GetFileIcon()
        {
            return Icon.ExtractAssociatedIcon(filePath);
        }

        /// <summary>
        /// .ico 文件返回其图标；文件夹返回其 desktop.ini 指定的图标；否则返回默认的文件夹图标。
        /// </summary>
        public Icon GetDirectoryIcon()
        {
            // The extension test ignores case, and a path ending in .ico that does not exist falls
            // through to the directory check.
            if (filePath.ToLower().EndsWith(".ico") && File.Exists(filePath))
                return new Icon(filePath);
            if (Directory.Exists(filePath))
            {
                IniFile ini = new IniFile(filePath + "\\desktop.ini");
                string file = ini.IniReadValue(".ShellClassInfo", "IconResource");
                string index = "0";
                if (file != "")
                {
                    // Splits at the last comma so earlier commas stay in the path: "icons\a.dll,3"
                    // gives file "icons\a.dll" and index "3". With no comma the index stays "0".
                    int comma = file.LastIndexOf(',');
                    if (comma >= 0) { index = file.Substring(comma + 1); file = file.Substring(0, comma); }
                }
                else
                {
                    // These fallback keys are read only when IconResource is empty or absent, and
                    // a missing IconIndex means icon 0.
                    file = ini.IniReadValue(".ShellClassInfo", "IconFile");
                    index = ini.IniReadValue(".ShellClassInfo", "IconIndex");
                    if (index == "") index = "0";
                }
                if (file != "")
                {
                    // A relative path is resolved against the folder itself, so "a.ico" in C:\x
                    // becomes C:\x\a.ico.
                    if (!Path.IsPathRooted(file)) file = filePath + "\\" + file;
                    if (file.ToLower().EndsWith(".ico")) return new Icon(file);
                    // Anything not ending in .ico is read as a PE library.
                    return new IcoFile(file).GetIcon(int.Parse(index));
                }
            }
            // Covers non-folders, folders without a desktop.ini icon, and folders whose ini names
            // no file, by turning the embedded file bitmap into an icon handle.
            return Icon.FromHandle(global::MyStyle.Properties.Resources.@file.GetHicon());
        }

        /// <summary>
        /// 图标库中图标（RT_GROUP_ICON）的个数，没有资源时为 0。
        /// </summary>
        public int IconCount()
        {
            return GroupIcons(ReadResources()).Count;
        }

        /// <summary>
        /// 图标库中的第 index 个图标。
        /// </summary>
        public Icon GetIcon(int index)
        {
            PeResources pe = ReadResources();
            // The group data is a GRPICONDIR, and its image count sits at byte 4, after the 16-bit
            // reserved and type fields.
            byte[] group = pe.Data(GroupIcons(pe)[index]);
            int count = BitConverter.ToUInt16(group, 4);
            MemoryStream ico = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ico);
            // ICONDIR header: reserved 0, type 1 (icon), then the image count.
            w.Write((ushort)0); w.Write((ushort)1); w.Write((ushort)count);
            List<byte[]> images = new List<byte[]>();
            // Images start after the 6-byte header and one 16-byte ICONDIRENTRY per image. With 2
            // images the first lands at 38 and the second at 38 plus the first image's length.
            int offset = 6 + 16 * count;
            for (int i = 0; i < count; i++)
            {
                // Each GRPICONDIRENTRY is 14 bytes, and its last two bytes hold the RT_ICON id of
                // the image.
                int e = 6 + 14 * i;
                byte[] image = pe.Data(pe.FindId(RT_ICON, BitConverter.ToUInt16(group, e + 12)));
                // GRPICONDIRENTRY 的前 8 个字节与 ICONDIRENTRY 相同，其后是图像的长度和它在 .ico 中的位置。
                w.Write(group, e, 8);
                w.Write(image.Length);
                w.Write(offset);
                offset += image.Length;
                images.Add(image);
            }
            // Image bytes follow all entries in entry order, matching the offsets written above.
            foreach (byte[] image in images) w.Write(image);
            // The writer has left the position at the end, so the stream is rewound before Icon
            // reads it.
            ico.Position = 0;
            return new Icon(ico);
        }

        // 图标库只读一次：IcoView 逐个取图标时不必每次重读整个文件。
        private PeResources ReadResources()
        {
            if (resources == null) resources = new PeResources(File.ReadAllBytes(filePath));
            return resources;
        }

        /// <summary>
        /// Returns entry positions in the RT_GROUP_ICON type directory, or an empty list when there
        /// is no resource table or no group icons. That is how IconCount gives 0 for a non-PE file.
        /// </summary>
        private static List<int> GroupIcons(PeResources pe)
        {
            int dir = pe.FindDirectory(pe.Root, RT_GROUP_ICON);
            return dir < 0 ? new List<int>() : pe.Entries(dir);
        }

        /// <summary>
        /// PE 文件资源表的最小读取器：类型、名称、语言三级目录。
        /// </summary>
        private class PeResources
        {
            private byte[] pe;
            private int rsrcRva;
            /// <summary>
            /// Stays -1 until a resource table is found, and every directory or entry position is
            /// relative to this file offset.
            /// </summary>
            private int rsrcOffset = -1;
            /// <summary>
            /// Holds one {VirtualAddress, VirtualSize, PointerToRawData} triple per section header,
            /// used to map RVAs to file offsets.
            /// </summary>
            private List<int[]> sections = new List<int[]>();

            public PeResources(byte[] bytes)
            {
                pe = bytes;
                // Without the MZ signature rsrcOffset stays -1 and there are no sections, so every
                // lookup comes back empty.
                if (pe.Length < 64 || pe[0] != 'M' || pe[1] != 'Z') return;
                // e_lfanew points at the PE signature. The file header starts 4 bytes later,
                // giving the section count at +6 and the optional header size at +20.
                int nt = BitConverter.ToInt32(pe, 0x3C);
                int sectionCount = BitConverter.ToUInt16(pe, nt + 6);
                int optional = nt + 24;
                int optionalSize = BitConverter.ToUInt16(pe, nt + 20);
                // 资源表是第 3 个数据目录；PE32 的数据目录从可选头的 96 字节处开始，PE32+ 从 112 字节处开始。
                int dirs = optional + (BitConverter.ToUInt16(pe, optional) == 0x20b ? 112 : 96);
                rsrcRva = BitConverter.ToInt32(pe, dirs + 16);
                for (int i = 0; i < sectionCount; i++)
                {
                    // Section headers follow the optional header, 40 bytes each.
                    int s = optional + optionalSize + 40 * i;
                    sections.Add(new int[] { BitConverter.ToInt32(pe, s + 12), BitConverter.ToInt32(pe, s + 8), BitConverter.ToInt32(pe, s + 20) });
                }
                if (rsrcRva != 0) rsrcOffset = ToOffset(rsrcRva);
            }

            /// <summary>
            /// Directory offsets are relative to the resource table, so the root is 0, and -1 marks
            /// a file without a table.
            /// </summary>
            public int Root { get { return rsrcOffset < 0 ? -1 : 0; } }

            private int ToOffset(int rva)
            {
                foreach (int[] s in sections)
                {
                    // For example, with VirtualAddress 0x3000 and raw pointer 0x1400, RVA 0x3010
                    // maps to offset 0x1410. An RVA outside every section gives -1.
                    if (rva >= s[0] && rva < s[0] + s[1]) return rva - s[0] + s[2];
                }
                return -1;
            }

            // 目录中的各项（相对资源表的位置），按文件中的顺序。
            public List<int> Entries(int dir)
            {
                List<int> list = new List<int>();
                if (dir < 0) return list;
                int at = rsrcOffset + dir;
                // Named and ID entry counts sit at +12 and +14 of the 16-byte directory header,
                // and the 8-byte entries follow it.
                int count = BitConverter.ToUInt16(pe, at + 12) + BitConverter.ToUInt16(pe, at + 14);
                for (int i = 0; i < count; i++) list.Add(dir + 16 + 8 * i);
                return list;
            }

            // 目录中编号为 id 的项所指的子目录。
            public int FindDirectory(int dir, int id)
            {
                foreach (int entry in Entries(dir))
                {
                    uint name = BitConverter.ToUInt32(pe, rsrcOffset + entry);
                    uint target = BitConverter.ToUInt32(pe, rsrcOffset + entry + 4);
                    // An ID entry holds the number itself, while a named entry has the high bit
                    // set and so never equals a small id. A set high bit in the target marks a
                    // subdirectory at the lower 31 bits.
                    if (name == id && (target & 0x80000000) != 0) return (int)(target & 0x7FFFFFFF);
                }
                return -1;
            }

            /// <summary>
            /// Returns the entry position rather than its subdirectory, so Data can follow it down
            /// through the language level. Returns -1 when the id is absent.
            /// </summary>
            public int FindId(int type, int id)
            {
                foreach (int entry in Entries(FindDirectory(Root, type)))
                {
                    if (BitConverter.ToUInt32(pe, rsrcOffset + entry) == id) return entry;
                }
                return -1;
            }

            // 一项的数据：子目录取其第一种语言。
            public byte[] Data(int entry)
            {
                uint target = BitConverter.ToUInt32(pe, rsrcOffset + entry + 4);
                while ((target & 0x80000000) != 0)
                    target = BitConverter.ToUInt32(pe, rsrcOffset + (int)(target & 0x7FFFFFFF) + 16 + 4);
                int data = rsrcOffset + (int)target;
                // A data entry holds the data RVA at +0 and the size at +4, and the RVA is mapped
                // to a file offset before copying.
                byte[] bytes = new byte[BitConverter.ToInt32(pe, data + 4)];
                Array.Copy(pe, ToOffset(BitConverter.ToInt32(pe, data)), bytes, 0, bytes.Length);
                return bytes;
            }
        }
    }
}
