/*
 * Builds a minimal .lnk in memory and writes it in one step. Save needs TargetPath and
 * WorkingDirectory set first.
 */
using System;
using System.IO;
using System.Text;

namespace SheLink
{
    /// <summary>
    /// 写 Windows 快捷方式（.lnk，Shell Link 格式）：文件头、目标的本地路径（LinkInfo）和起始位置。
    /// </summary>
    public class ShellLink
    {
        public string TargetPath;
        public string WorkingDirectory;

        public void Save(string linkFile)
        {
            // The local path is stored in the system ANSI code page with its terminating null, so
            // its byte length drives every LinkInfo offset below.
            byte[] target = Encoding.Default.GetBytes(TargetPath + "\0");
            MemoryStream lnk = new MemoryStream();
            BinaryWriter w = new BinaryWriter(lnk);
            // ShellLinkHeader：长度 0x4C、CLSID，标志 HasLinkInfo | HasWorkingDir | IsUnicode。
            w.Write(0x4C);
            w.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
            w.Write(0x02 | 0x10 | 0x80);
            w.Write(0);             // 文件属性
            w.Write(new byte[24]);  // 创建、访问、修改时间
            w.Write(0);             // 文件大小
            w.Write(0);             // 图标序号
            w.Write(1);             // SW_SHOWNORMAL
            w.Write(new byte[12]);  // 热键和保留字段
            // LinkInfo：28 字节的头、17 字节的 VolumeID（本地硬盘，无卷标），然后是本地路径和空的路径后缀。
            w.Write(28 + 17 + target.Length + 1);
            w.Write(28);
            w.Write(1);             // VolumeIDAndLocalBasePath
            w.Write(28);
            // LocalBasePath follows the header and the VolumeID at offset 45.
            w.Write(28 + 17);
            w.Write(0);
            w.Write(28 + 17 + target.Length);
            w.Write(17);
            w.Write(3);             // DRIVE_FIXED
            w.Write(0);
            w.Write(16);
            w.Write((byte)0);
            w.Write(target);
            w.Write((byte)0);
            // StringData：起始位置，UTF-16。
            w.Write((ushort)WorkingDirectory.Length);
            w.Write(Encoding.Unicode.GetBytes(WorkingDirectory));
            w.Write(0);             // TerminalBlock
            File.WriteAllBytes(linkFile, lnk.ToArray());
        }
    }
}
