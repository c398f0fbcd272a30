/*
 * Builds file paths under the application's base directory and declares the Windows kernel32
 * functions that write and read values in INI-style profile files.
 */
using DrasaRia.TData;
using System;
using System.Text;

namespace DrasaRia.DataDAL.Sys
{
    public static class ConfigDAL
    {

        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        public static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        public static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// 完整路径，文件名+完整路径
        /// </summary>
        /// <param name="filePath">路径</param>
        /// <param name="fileName">文件名</param>
        /// <returns></returns>
        public static string GetFullPath(string filePath, string fileName)
        {
            // Joins with a backslash; e.g. filePath "Config" and fileName "pos.ini" give
            // BaseDirectory + "Config\pos.ini".
            return GetFilesPath(filePath) + "\\" + fileName;
        }

        /// <summary>
        /// 获得本地路径
        /// 相当于，程序目录 加 指定路径filePath
        /// </summary>
        /// <param name="filePath">路径</param>
        /// <returns></returns>
        public static string GetFilesPath(string filePath)
        {
            // filePath is appended as-is with no separator added, so it must fit how BaseDirectory
            // ends.
            return System.AppDomain.CurrentDomain.BaseDirectory + filePath;
        }
    }
}
