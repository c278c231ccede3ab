/*
 * Walks another process's virtual address space with VirtualQueryEx, recording each region's
 * start, size, type and state, plus the file name behind image and mapped regions. Scan starts at
 * address zero and steps region by region until one of four things happens: a query fails, a
 * region exceeds 2 GiB, the address stops advancing, or the limit is reached. It reports the
 * stopping address through addressLimit. It then lists the process's loaded modules, sorted by
 * base address.
 */
namespace BrimeLor
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;

    internal class VirtualMemoryScanner
    {
        [DllImport("psapi.dll", EntryPoint="GetMappedFileName", SetLastError=true)]
        public static extern uint GetMappedFileName(IntPtr m_hProcess, UIntPtr lpv, StringBuilder lpFilename, uint nSize);
        /// <summary>
        /// Returns an empty string whenever the call returns zero, whether it failed or no file is
        /// mapped there. The 250-character buffer size is also passed as nSize, which caps how much
        /// the call may write.
        /// </summary>
        public static string GetMappedFileName(IntPtr process, UIntPtr address)
        {
            StringBuilder lpFilename = new StringBuilder(250);
            if (GetMappedFileName(process, address, lpFilename, 250) > 0)
            {
                return lpFilename.ToString();
            }
            return string.Empty;
        }

        [DllImport("kernel32.dll", EntryPoint="VirtualQueryEx")]
        private static extern int VirtualQueryEx(IntPtr hProcess, UIntPtr lpAddress, out MEMORY_BASIC_INFORMATION lpBuffer, uint dwLength);

        /// <summary>
        /// Calls GetSystemInfo again on every read; nothing is cached.
        /// </summary>
        public static uint PageSize
        {
            get
            {
                SYSTEM_INFO info = new SYSTEM_INFO();
                GetSystemInfo(ref info);
                return info.dwPageSize;
            }
        }

        public System.Diagnostics.Process process { get; set; }

        public static uint AllocationGranularity
        {
            get
            {
                SYSTEM_INFO info = new SYSTEM_INFO();
                GetSystemInfo(ref info);
                return info.dwAllocationGranularity;
            }
        }

        /// <summary>
        /// Also stores the process in the process property. On return, addressLimit holds the
        /// address where the region walk stopped, which may be below the starting limit.
        /// </summary>
        public void Scan(System.Diagnostics.Process process, out List<VMChunkInfo> chunkInfos, out List<VMRegionInfo> mappingInfos, out UIntPtr addressLimit)
        {
            this.process = process;
            IntPtr hProcess = process.Handle;
            MEMORY_BASIC_INFORMATION lpBuffer = new MEMORY_BASIC_INFORMATION();
            chunkInfos = new List<VMChunkInfo>();
            // Any region larger than this 2 GiB ceiling ends the walk, and that region's start
            // becomes addressLimit.
            ulong regionSize = 0x80000000L;
            if (ProcessExtensions.Is64BitProcess(process))
            {
                // Zero minus one wraps to the largest address, so only the stop conditions inside
                // the loop bound the walk.
                addressLimit = UIntPtr.Subtract(UIntPtr.Zero, 1);
            }
            else
            {
                // A 32-bit process's user addresses end at 2 GiB.
                addressLimit = new UIntPtr(0x80000000L);
            }
            for (UIntPtr fromValue = (UIntPtr) 0x00; fromValue.ToUInt64() < addressLimit.ToUInt64(); )
            {
                // A return of zero means no information was written, so the walk ends at this
                // address.
                int num3 = VirtualQueryEx(hProcess, fromValue, out lpBuffer, (uint) Marshal.SizeOf(lpBuffer));
                if ((num3 == 0) || (lpBuffer.RegionSize.ToUInt64() > regionSize))
                {
                    addressLimit = fromValue;
                    break;
                }
                VMChunkInfo item = new VMChunkInfo();
                item.regionStartAddress = (UIntPtr) lpBuffer.BaseAddress.ToUInt64();
                item.regionSize = lpBuffer.RegionSize.ToUInt64();
                item.type = (PageType) lpBuffer.Type;
                item.state = (PageState) lpBuffer.State;
                // Only image and mapped regions are looked up for a backing file. The name is cut
                // to its last component, so "C:\dir\a.dll" becomes "a.dll".
                if ((item.type == PageType.Image) || (item.type == PageType.Mapped))
                {
                    string mappedFileName = GetMappedFileName(hProcess, item.regionStartAddress);
                    if (mappedFileName.Length > 0)
                    {
                        mappedFileName = Path.GetFileName(mappedFileName);
                        item.regionName = mappedFileName;
                    }
                }
                chunkInfos.Add(item);
                // Keeps the old start so that, if adding the size fails to move forward, the walk
                // stops there instead of looping forever.
                UIntPtr ptr = new UIntPtr(fromValue.ToUInt64());
                fromValue = UIntPtr.Add(fromValue, (int) lpBuffer.RegionSize.ToUInt64());
                if (fromValue.ToUInt64() <= ptr.ToUInt64())
                {
                    addressLimit = ptr;
                    break;
                }
            }
            mappingInfos = new List<VMRegionInfo>();
            // Any exception while enumerating modules is swallowed, leaving whatever entries were
            // added before it.
            try
            {
                VMRegionInfo item;
                foreach (ProcessModule module in process.Modules)
                {
                    item = new VMRegionInfo();
                    item.regionStartAddress = (UIntPtr) ((ulong) (long) module.BaseAddress);
                    item.regionSize = (ulong) module.ModuleMemorySize;
                    item.regionName = Path.GetFileName(module.FileName);
                    mappingInfos.Add(item);
                }
            }
            catch
            {
            }
            // Compares start addresses as unsigned 64-bit values, so high addresses sort after low
            // ones.
            mappingInfos.Sort((map1, map2) =>
            {
                return Comparer<ulong>.Default.Compare(map1.regionStartAddress.ToUInt64(), map2.regionStartAddress.ToUInt64());
            });
        }

        [DllImport("kernel32", EntryPoint="GetSystemInfo")]
        private static extern void GetSystemInfo(ref SYSTEM_INFO pSI);

        /// <summary>
        /// Declared fields are filled in order by VirtualQueryEx, and Marshal.SizeOf of this struct
        /// is passed as the buffer length.
        /// </summary>
        public struct MEMORY_BASIC_INFORMATION
        {
            public UIntPtr BaseAddress;
            public UIntPtr AllocationBase;
            public uint AllocationProtect;
            public UIntPtr RegionSize;
            public uint State;
            public uint Protect;
            public uint Type;
        }

        /// <summary>
        /// Filled by GetSystemInfo; only dwPageSize and dwAllocationGranularity are read in this
        /// class.
        /// </summary>
        public struct SYSTEM_INFO
        {
            public uint dwOemId;
            public uint dwPageSize;
            public UIntPtr lpMinimumApplicationAddress;
            public UIntPtr lpMaximumApplicationAddress;
            public UIntPtr dwActiveProcessorMask;
            public uint dwNumberOfProcessors;
            public uint dwProcessorType;
            public uint dwAllocationGranularity;
            public uint dwProcessorLevel;
            public uint dwProcessorRevision;
        }
    }
}
