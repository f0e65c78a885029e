using System;



namespace Model.Method
{
    /// <summary>
    /// 通过环境类型判断是 X86 还是 X64
    /// </summary>
    public class Is64Bit
    {
        /// <summary>
        /// 是否是  X64
        /// </summary>
        public static bool Is64BitOperatingSystem()
        {
            // This reports the operating system, not the current process, so a 32-bit process on
            // 64-bit Windows still gets true.
            return Environment.Is64BitOperatingSystem;
        }
    }

}
