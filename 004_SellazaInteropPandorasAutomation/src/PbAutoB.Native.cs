/*
 * Declares the native functions that PbAutoB calls. Each one is bound through its EntryPoint
 * string to an export of one library and carries explicit marshaling, so strings, bools, structs
 * and VARIANTs cross in a fixed layout. The declarations have no access modifier, so they are
 * private and only other parts of the partial class can call them. Nothing here enforces an order,
 * such as connecting before sending other commands. The library loads on the first call to any of
 * these methods. DllNotFoundException is thrown if the file cannot be found, and
 * EntryPointNotFoundException is thrown only when a method whose export name the library lacks is
 * first called. Strings go as UTF-8 unless marked LPWStr, and most results come back as one-byte
 * bools.
 */
using System.Runtime.InteropServices;

namespace Sellaza.Interop.PandorasAutomation
{
    /// <summary>
    /// The native entry points of the backup connection that PbAutoB wraps, declared like the
    /// imports beside the enums and structs, on the backup library.
    /// </summary>
    public static partial class PbAutoB
    {
        /// <summary>
        /// pIpStr is converted to a temporary null-terminated UTF-8 buffer that lives only for this
        /// call, so the export must copy it if it keeps it. A null string goes across as a null
        /// pointer. The I1 return makes the marshaler read a single byte. Default bool marshaling
        /// would read a four-byte BOOL and could treat stray upper bytes as true.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoInitialize")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _Initialize([MarshalAs(UnmanagedType.LPUTF8Str)] string pIpStr, [MarshalAs(UnmanagedType.I4)] int domain);

        /// <summary>
        /// Takes no arguments, and its one-byte result is the only report of success. SetLastError
        /// is left at its default of false, so Marshal.GetLastWin32Error says nothing about this
        /// call.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoUnInitialize")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _UnInitialize();

        /// <summary>
        /// Uses the same string and domain marshaling as _Initialize, plus waitForConnection. I1
        /// sends that flag as a single byte; without the attribute a bool parameter is marshaled as
        /// a four-byte BOOL.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoInitializeTCP")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _InitializeTCP([MarshalAs(UnmanagedType.LPUTF8Str)] string pIpStr, [MarshalAs(UnmanagedType.I4)] int domain, [MarshalAs(UnmanagedType.I1)] bool waitForConnection);

        /// <summary>
        /// P/Invoke calls are synchronous, so the managed caller's thread is held for as long as
        /// this export runs before it returns its one-byte result.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoWaitForConnection")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _WaitForConnection();

        /// <summary>
        /// A parameterless export. Its one-byte result maps to false on zero and to true on any
        /// other byte value.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoStopWaitingForConnection")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _StopWaitingForConnection();

        /// <summary>
        /// Returns a plain 32-bit int with no MarshalAs, because int already crosses as a four-byte
        /// signed value. No success flag comes with it.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetDllRevisionNumber")]
        static extern int _GetDllRevisionNumber();

        /// <summary>
        /// Has the same shape as _GetDllRevisionNumber: both return the raw int unchanged, so any
        /// comparison between the two values is left to the caller.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetHostRevisionNumber")]
        static extern int _GetHostRevisionNumber();

        /// <summary>
        /// siteNum and deviceNum pick the target, and pParamName is sent as UTF-8, so a non-ASCII
        /// name arrives as multi-byte sequences. value travels as a 32-bit signed int.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParam")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParam([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, [MarshalAs(UnmanagedType.I4)] int value);

        /// <summary>
        /// The parameter name and the text value are each converted to their own temporary UTF-8
        /// buffer, and both buffers are released after the call returns.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParamText")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParamText([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, [MarshalAs(UnmanagedType.LPUTF8Str)] string value);

        /// <summary>
        /// value has no MarshalAs attribute, so it crosses as a 64-bit IEEE double with no
        /// conversion.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParamDouble")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParamDouble([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, double value);

        /// <summary>
        /// Has the same argument list as _SetParamDouble but binds a different entry point. The
        /// managed side passes value at full 64-bit width and does no narrowing of its own.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParamDouble16Bit")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParamDouble16Bit([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, double value);

        /// <summary>
        /// Extends _SetParamDouble16Bit with silent and direct, each sent as one byte through I1,
        /// in that order after value.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParamDouble16BitExtended")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParamDouble16BitExtended([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, double value, [MarshalAs(UnmanagedType.I1)] bool silent, [MarshalAs(UnmanagedType.I1)] bool direct);

        /// <summary>
        /// pData is marshaled as a UTF-8 string, while size is passed exactly as given and not
        /// derived from pData, so the two can disagree. For example, a one-character string holding
        /// é has Length 1 but encodes to 2 bytes. tupleDimension crosses as a plain int.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParamByteTuples")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParamByteTuples([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, [MarshalAs(UnmanagedType.I4)] int tupleDimension, [MarshalAs(UnmanagedType.LPUTF8Str)] string pData, [MarshalAs(UnmanagedType.I4)] int size);

        /// <summary>
        /// Adds the silent and direct one-byte flags after size. pData and size keep the same
        /// independent marshaling as in _SetParamByteTuples.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParamByteTuplesExtended")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParamByteTuplesExtended([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, [MarshalAs(UnmanagedType.I4)] int tupleDimension, [MarshalAs(UnmanagedType.LPUTF8Str)] string pData, [MarshalAs(UnmanagedType.I4)] int size, [MarshalAs(UnmanagedType.I1)] bool silent, [MarshalAs(UnmanagedType.I1)] bool direct);

        /// <summary>
        /// The integer form of the extended setters: value as a 32-bit int, then silent and direct
        /// as one byte each. Arguments bind by position, so this order must match the export's own
        /// parameter order.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParamExtended")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParamExtended([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, [MarshalAs(UnmanagedType.I4)] int value, [MarshalAs(UnmanagedType.I1)] bool silent, [MarshalAs(UnmanagedType.I1)] bool direct);

        /// <summary>
        /// The double form of _SetParamExtended. Only the type of value differs; the flag order of
        /// silent, then direct, stays the same.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParamDoubleExtended")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParamDoubleExtended([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, double value, [MarshalAs(UnmanagedType.I1)] bool silent, [MarshalAs(UnmanagedType.I1)] bool direct);

        /// <summary>
        /// Unlike most exports here, the return is the value itself as a double, and no separate
        /// success flag comes with it.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetParam")]
        static extern double _GetParam([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName);

        /// <summary>
        /// The text comes back through pValue as a BSTR that the export allocates. The marshaler
        /// turns it into a managed string and frees the BSTR with SysFreeString, so the export must
        /// allocate it in BSTR-compatible memory. If the export leaves the pointer null, pValue is
        /// null.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetParamText")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetParamText([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, [MarshalAs(UnmanagedType.BStr)] out string pValue);

        /// <summary>
        /// Identifies the parameter by the integer paramKindId instead of a name, so no UTF-8
        /// buffer is built for this call. value is a 32-bit int.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParamOfKind")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParamOfKind([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int paramKindId, [MarshalAs(UnmanagedType.I4)] int value);

        /// <summary>
        /// A setter addressed by kind, taking value as a 64-bit double instead of an int.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParamOfKindDouble")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParamOfKindDouble([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int paramKindId, double value);

        /// <summary>
        /// A kind-addressed integer setter with the silent and direct bytes appended after value.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParamOfKindExtended")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParamOfKindExtended([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int paramKindId, [MarshalAs(UnmanagedType.I4)] int value, [MarshalAs(UnmanagedType.I1)] bool silent, [MarshalAs(UnmanagedType.I1)] bool direct);

        /// <summary>
        /// A kind-addressed double setter with the same trailing silent and direct bytes as
        /// _SetParamOfKindExtended.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParamOfKindDoubleExtended")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParamOfKindDoubleExtended([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int paramKindId, double value, [MarshalAs(UnmanagedType.I1)] bool silent, [MarshalAs(UnmanagedType.I1)] bool direct);

        /// <summary>
        /// Inserts sublayerNum between deviceNum and paramKindId. All seven arguments cross by
        /// position, and everything after sublayerNum matches _SetParamOfKindDoubleExtended.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetSublayerParamOfKindDoubleExtended")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetSublayerParamOfKindDoubleExtended([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int sublayerNum, [MarshalAs(UnmanagedType.I4)] int paramKindId, double value, [MarshalAs(UnmanagedType.I1)] bool silent, [MarshalAs(UnmanagedType.I1)] bool direct);

        /// <summary>
        /// Carries no site or device numbers, only the parameter name and value, so the target is
        /// whatever the export treats as the selection when the call is made.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParamInSelection")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParamInSelection([MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, [MarshalAs(UnmanagedType.I4)] int value);

        /// <summary>
        /// The double form of _SetParamInSelection, with the name still sent as UTF-8.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParamInSelectionDouble")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParamInSelectionDouble([MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, double value);

        /// <summary>
        /// A selection-wide setter addressed by the integer paramKindId, with an int value; no
        /// strings are marshaled.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParamOfKindInSelection")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParamOfKindInSelection([MarshalAs(UnmanagedType.I4)] int paramKindId, [MarshalAs(UnmanagedType.I4)] int value);

        /// <summary>
        /// A selection-wide kind setter whose value crosses as a double.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParamOfKindInSelectionDouble")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParamOfKindInSelectionDouble([MarshalAs(UnmanagedType.I4)] int paramKindId, double value);

        /// <summary>
        /// lerpTimeInMS is a 32-bit int, so the largest value it can carry is int.MaxValue,
        /// 2147483647 ms, about 24.8 days. No managed check limits it or rejects negative values.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParamLerpTime")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParamLerpTime([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, [MarshalAs(UnmanagedType.I4)] int lerpTimeInMS);

        /// <summary>
        /// The time is split into hours, minutes, seconds and frames, each a separate int with no
        /// managed range check. For example, 0, 0, 90, 0 reaches the export as given rather than
        /// being normalised to 0, 1, 30, 0. The content is named by the dmxFolderId and dmxId pair.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetContentAtTime")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetContentAtTime([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// Takes the same time fields as _SetContentAtTime, but the content is named by
        /// pProjectPath, a UTF-8 string, instead of an id pair.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetContentAtTimeByName")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetContentAtTimeByName([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames, [MarshalAs(UnmanagedType.LPUTF8Str)] string pProjectPath);

        /// <summary>
        /// bankNum and presetNum cross as two plain ints, bank first. Both are int, so swapping
        /// them still compiles.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoApplyPreset")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ApplyPreset([MarshalAs(UnmanagedType.I4)] int bankNum, [MarshalAs(UnmanagedType.I4)] int presetNum);

        /// <summary>
        /// Has the same two-int signature as _ApplyPreset but binds its own entry point string. If
        /// the library has no export by that name, the error appears only when this method is first
        /// called.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoyPreset")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _yPreset([MarshalAs(UnmanagedType.I4)] int bankNum, [MarshalAs(UnmanagedType.I4)] int presetNum);

        /// <summary>
        /// The content is named by dmxFolderId and dmxId, and the target by siteNum and deviceNum:
        /// four ints, with the target first.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAssignMesh")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AssignMesh([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// Adds pParamName, as UTF-8, after the id pair of _AssignMesh so a single named parameter
        /// is targeted.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAssignMeshToParam")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AssignMeshToParam([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName);

        /// <summary>
        /// Both the mesh and the parameter are given as UTF-8 names rather than ids, so two
        /// temporary buffers are built per call.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAssignMeshByName")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AssignMeshByName([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pMeshName, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName);

        /// <summary>
        /// Only the id pair is sent; the target comes from the selection rather than from a site or
        /// device number.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAssignMeshToSelection")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AssignMeshToSelection([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// The media counterpart of _AssignMesh, with the same argument order: site, device, folder
        /// id, id.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAssignMedia")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AssignMedia([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// The media counterpart of _AssignMeshToParam; pParamName again comes last as UTF-8.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAssignMediaToParam")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AssignMediaToParam([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName);

        /// <summary>
        /// Takes the same arguments as _AssignMediaToParam but binds a separate export. Whatever
        /// waiting it does holds the managed thread until the native call returns.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAssignMediaToParamBlocked")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AssignMediaToParamBlocked([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName);

        /// <summary>
        /// The media and the parameter are both named by UTF-8 strings, in the same order as
        /// _AssignMeshByName.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAssignMediaByName")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AssignMediaByName([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pMediaName, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName);

        /// <summary>
        /// A media assignment aimed at the selection, addressed by the id pair only.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAssignMediaToSelection")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AssignMediaToSelection([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// Takes two device numbers within one site, with targetDeviceNum before sourceDeviceNum.
        /// Both are int, so passing them in the wrong order compiles without complaint.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAssignDevice")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AssignDevice([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int targetDeviceNum, [MarshalAs(UnmanagedType.I4)] int sourceDeviceNum);

        /// <summary>
        /// Adds pParamName after the two device numbers of _AssignDevice.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAssignDeviceByName")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AssignDeviceByName([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int targetDeviceNum, [MarshalAs(UnmanagedType.I4)] int sourceDeviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName);

        /// <summary>
        /// Both the content and the destination folder are addressed by UTF-8 names.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoMoveContentToFolder")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _MoveContentToFolder([MarshalAs(UnmanagedType.LPUTF8Str)] string pContentName, [MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderName);

        /// <summary>
        /// Names the content by its id pair and the destination folder by a UTF-8 name.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoMoveContentToFolderById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _MoveContentToFolderById([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderName);

        /// <summary>
        /// itemIdFrom comes before itemIdTo. Both are ints, so the compiler will not catch them
        /// being swapped.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoMoveTreeItem")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _MoveTreeItem([MarshalAs(UnmanagedType.I4)] int itemIdFrom, [MarshalAs(UnmanagedType.I4)] int itemIdTo);

        /// <summary>
        /// The mode is passed as a UTF-8 name, while _GetSequenceTransportMode returns an int, so
        /// reading and writing this setting use different representations.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetSequenceTransportMode")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetSequenceTransportMode([MarshalAs(UnmanagedType.I4)] int sequenceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pModeName);

        /// <summary>
        /// The sequence and the cue are given as two plain ints.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoMoveSequenceToCue")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _MoveSequenceToCue([MarshalAs(UnmanagedType.I4)] int sequenceNum, [MarshalAs(UnmanagedType.I4)] int cueId);

        /// <summary>
        /// The time is four independent ints in hours, minutes, seconds, frames order. The managed
        /// side neither validates nor normalises them.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoMoveSequenceToTime")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _MoveSequenceToTime([MarshalAs(UnmanagedType.I4)] int sequenceNum, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames);

        /// <summary>
        /// isNext crosses as one byte, so a single export serves both directions.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoMoveSequenceToLastNextFrame")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _MoveSequenceToLastNextFrame([MarshalAs(UnmanagedType.I4)] int sequenceNum, [MarshalAs(UnmanagedType.I1)] bool isNext);

        /// <summary>
        /// Has the same shape as _MoveSequenceToLastNextFrame, including the one-byte isNext flag,
        /// but binds the cue-stepping export.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoMoveSequenceToLastNextCue")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _MoveSequenceToLastNextCue([MarshalAs(UnmanagedType.I4)] int sequenceNum, [MarshalAs(UnmanagedType.I1)] bool isNext);

        /// <summary>
        /// cueKind is a raw int with no enum type at this boundary, so any integer compiles. isNext
        /// follows as one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoMoveSequenceToLastNextCueByType")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _MoveSequenceToLastNextCueByType([MarshalAs(UnmanagedType.I4)] int sequenceNum, [MarshalAs(UnmanagedType.I4)] int cueKind, [MarshalAs(UnmanagedType.I1)] bool isNext);

        /// <summary>
        /// transparency is a raw int, and this declaration imposes no range on it.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetSequenceTransparency")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetSequenceTransparency([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int transparency);

        /// <summary>
        /// The getter partner of _SetSequenceTransparency. It returns the raw int directly instead
        /// of a success flag.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetSequenceTransparency")]
        static extern int _GetSequenceTransparency([MarshalAs(UnmanagedType.I4)] int seqNum);

        /// <summary>
        /// timeCodeMode is a raw int with no enum constraint at this boundary.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetSequenceTimeCodeMode")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetSequenceTimeCodeMode([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int timeCodeMode);

        /// <summary>
        /// The offset is four ints in hours, minutes, seconds, frames order, the same order used by
        /// the other exports here that take a time.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetSequenceTimeCodeOffset")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetSequenceTimeCodeOffset([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames);

        /// <summary>
        /// stopAction crosses as a raw int; nothing here limits which values are valid.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetSequenceTimeCodeStopAction")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetSequenceTimeCodeStopAction([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int stopAction);

        /// <summary>
        /// The broadest of four reset levels: all, site, device, parameter. It takes no arguments
        /// and returns a one-byte success flag.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoResetAll")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ResetAll();

        /// <summary>
        /// The site-level reset; siteNum is the only argument.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoResetSite")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ResetSite([MarshalAs(UnmanagedType.I4)] int siteNum);

        /// <summary>
        /// The device-level reset, taking a site and a device number.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoResetDevice")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ResetDevice([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum);

        /// <summary>
        /// The parameter-level reset: site and device numbers plus pParamName as UTF-8.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoResetParam")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ResetParam([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName);

        /// <summary>
        /// Activation uses the same four levels as the reset exports, starting here with the
        /// parameterless all level.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoActivateAll")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ActivateAll();

        /// <summary>
        /// The site-level activation, taking only siteNum.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoActivateSite")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ActivateSite([MarshalAs(UnmanagedType.I4)] int siteNum);

        /// <summary>
        /// The device-level activation.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoActivateDevice")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ActivateDevice([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum);

        /// <summary>
        /// The parameter-level activation, with the name sent as UTF-8.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoActivateParam")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ActivateParam([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName);

        /// <summary>
        /// Clearing the active state also uses four levels; this is the parameterless one.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoClearAllActive")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ClearAllActive();

        /// <summary>
        /// Clears the active state for one site.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoClearActiveSite")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ClearActiveSite([MarshalAs(UnmanagedType.I4)] int siteNum);

        /// <summary>
        /// Clears the active state for one device on one site.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoClearActiveDevice")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ClearActiveDevice([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum);

        /// <summary>
        /// Clears the active state for one named parameter.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoClearActiveParam")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ClearActiveParam([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName);

        /// <summary>
        /// Carries no on/off argument, unlike _ChangeFullscreenStateById, which passes
        /// enterFullscreen explicitly.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoToggleFullscreen")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ToggleFullscreen([MarshalAs(UnmanagedType.I4)] int siteNum);

        /// <summary>
        /// The integer relative setter, with the same argument layout as _SetParam; only the entry
        /// point differs.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParamRelative")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParamRelative([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, [MarshalAs(UnmanagedType.I4)] int value);

        /// <summary>
        /// The double form of _SetParamRelative; value crosses as a 64-bit double.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParamRelativeDouble")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParamRelativeDouble([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, double value);

        /// <summary>
        /// Adds the silent and direct bytes after value, matching the flag order of the other
        /// extended setters.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParamRelativeDoubleExtended")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParamRelativeDoubleExtended([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, double value, [MarshalAs(UnmanagedType.I1)] bool silent, [MarshalAs(UnmanagedType.I1)] bool direct);

        /// <summary>
        /// A relative setter aimed at the selection; only the UTF-8 name and an int value cross.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParamRelativeInSelection")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParamRelativeInSelection([MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, [MarshalAs(UnmanagedType.I4)] int value);

        /// <summary>
        /// The double form of _SetParamRelativeInSelection.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetParamRelativeInSelectionDouble")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetParamRelativeInSelectionDouble([MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, double value);

        /// <summary>
        /// pFullPath is sent as UTF-8, followed by the site and the id pair to give the new
        /// content, all as ints.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddContent")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddContent([MarshalAs(UnmanagedType.LPUTF8Str)] string pFullPath, [MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// Adds pFoldername as a second UTF-8 string after the id pair; both strings are released
        /// after the call.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddContentToFolder")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddContentToFolder([MarshalAs(UnmanagedType.LPUTF8Str)] string pFullPath, [MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pFoldername);

        /// <summary>
        /// Places the content under treeItemId, an int, instead of a named folder.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddContentToTreeItem")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddContentToTreeItem([MarshalAs(UnmanagedType.LPUTF8Str)] string pFullPath, [MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I4)] int treeItemId);

        /// <summary>
        /// Only a path is passed, with no site and no ids.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddContentFromLocalNode")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddContentFromLocalNode([MarshalAs(UnmanagedType.LPUTF8Str)] string pFullPath);

        /// <summary>
        /// Adds the id pair after the path of _AddContentFromLocalNode.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddContentFromLocalNodeWithId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddContentFromLocalNodeWithId([MarshalAs(UnmanagedType.LPUTF8Str)] string pFullPath, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// Takes the same arguments as _AddContentFromLocalNodeWithId but binds a separate export.
        /// The managed thread waits for as long as that export runs.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddContentFromLocalNodeWithIdBlocked")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddContentFromLocalNodeWithIdBlocked([MarshalAs(UnmanagedType.LPUTF8Str)] string pFullPath, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// Two UTF-8 strings, the path and then the folder name; no ids.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddContentFromLocalNodeToFolder")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddContentFromLocalNodeToFolder([MarshalAs(UnmanagedType.LPUTF8Str)] string pFullPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pFoldername);

        /// <summary>
        /// The folder-targeted form with an id pair appended after the two strings.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddContentFromLocalNodeToFolderWithId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddContentFromLocalNodeToFolderWithId([MarshalAs(UnmanagedType.LPUTF8Str)] string pFullPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pFoldername, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// Same arguments as _AddContentFromLocalNodeToFolderWithId, bound to its own export.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddContentFromLocalNodeToFolderWithIdBlocked")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddContentFromLocalNodeToFolderWithIdBlocked([MarshalAs(UnmanagedType.LPUTF8Str)] string pFullPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pFoldername, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// The destination is a tree item given by an int id rather than a folder name.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddContentFromLocalNodeToTreeItem")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddContentFromLocalNodeToTreeItem([MarshalAs(UnmanagedType.LPUTF8Str)] string pFullPath, [MarshalAs(UnmanagedType.I4)] int treeItemId);

        /// <summary>
        /// The tree-item form with the id pair appended after treeItemId.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddContentFromLocalNodeToTreeItemWithId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddContentFromLocalNodeToTreeItemWithId([MarshalAs(UnmanagedType.LPUTF8Str)] string pFullPath, [MarshalAs(UnmanagedType.I4)] int treeItemId, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// Adds a whole folder. pFolderPath and pProjectPath are both UTF-8, with the site and id
        /// pair between them.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddContentFolder")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddContentFolder([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath, [MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pProjectPath);

        /// <summary>
        /// The folder form that takes only the folder path.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddContentFolderFromLocalNode")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddContentFolderFromLocalNode([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath);

        /// <summary>
        /// The folder form with an id pair after the path.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddContentFolderFromLocalNodeWithId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddContentFolderFromLocalNodeWithId([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// Names the destination folder with a second UTF-8 string.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddContentFolderFromLocalNodeToFolder")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddContentFolderFromLocalNodeToFolder([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pFoldername);

        /// <summary>
        /// The destination-folder form with an id pair appended.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddContentFolderFromLocalNodeToFolderWithId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddContentFolderFromLocalNodeToFolderWithId([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pFoldername, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// The folder form placed under a tree item given by int id.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddContentFolderFromLocalNodeToTreeItem")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddContentFolderFromLocalNodeToTreeItem([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath, [MarshalAs(UnmanagedType.I4)] int treeItemId);

        /// <summary>
        /// The tree-item form with the id pair added after treeItemId.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddContentFolderFromLocalNodeToTreeItemWithId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddContentFolderFromLocalNodeToTreeItemWithId([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath, [MarshalAs(UnmanagedType.I4)] int treeItemId, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// Removes by id pair. The media and mesh versions share this exact signature, so calling
        /// the wrong one compiles.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRemoveMediaById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RemoveMediaById([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// The mesh version of _RemoveMediaById, with identical argument types.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRemoveMeshById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RemoveMeshById([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// allEquallyNamed crosses as one byte after the UTF-8 path.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRemoveContentByName")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RemoveContentByName([MarshalAs(UnmanagedType.LPUTF8Str)] string pProjectPath, [MarshalAs(UnmanagedType.I1)] bool allEquallyNamed);

        /// <summary>
        /// Gives content named by pProjectPath the id pair passed after it.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetContentId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetContentId([MarshalAs(UnmanagedType.LPUTF8Str)] string pProjectPath, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// Removes a tree item given by its int id.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRemoveTreeItem")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RemoveTreeItem([MarshalAs(UnmanagedType.I4)] int treeItemId);

        /// <summary>
        /// removeFolder is the only argument, sent as a single byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRemoveAllResources")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RemoveAllResources([MarshalAs(UnmanagedType.I1)] bool removeFolder);

        /// <summary>
        /// Parameterless, with a one-byte success result.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSpreadAll")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SpreadAll();

        /// <summary>
        /// Spreads a single media item given by its id pair.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSpreadMediaById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SpreadMediaById([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// The mesh version of _SpreadMediaById, with the same signature.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSpreadMeshById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SpreadMeshById([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// Reloads a media item given by its id pair.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoReloadMediaById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ReloadMediaById([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// The mesh version of _ReloadMediaById.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoReloadMeshById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ReloadMeshById([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// Addresses the resource by a UTF-8 project path instead of ids.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoReloadResource")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ReloadResource([MarshalAs(UnmanagedType.LPUTF8Str)] string pProjectPath);

        /// <summary>
        /// The spread counterpart of _ReloadResource, with the same single string argument.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSpreadResource")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SpreadResource([MarshalAs(UnmanagedType.LPUTF8Str)] string pProjectPath);

        /// <summary>
        /// Reloads and spreads in one export call, addressed by path.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoReloadAndSpreadResourceByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ReloadAndSpreadResourceByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pProjectPath);

        /// <summary>
        /// The same combined operation addressed by a tree item id.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoReloadAndSpreadResourceByItemIndex")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ReloadAndSpreadResourceByItemIndex([MarshalAs(UnmanagedType.I4)] int treeItemId);

        /// <summary>
        /// The same combined operation addressed by an id pair; the parameter is spelled
        /// dmxfolderId here, which has no effect on marshaling.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoReloadAndSpreadResourceByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ReloadAndSpreadResourceByDmxId([MarshalAs(UnmanagedType.I4)] int dmxfolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// Parameterless, returning only the one-byte success flag.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRemoveInconsistent")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RemoveInconsistent();

        /// <summary>
        /// The asset is named by UTF-8 path and the site by siteId.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRemoveAssetOnSite")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RemoveAssetOnSite([MarshalAs(UnmanagedType.LPUTF8Str)] string pProjectPath, [MarshalAs(UnmanagedType.I4)] int siteId);

        /// <summary>
        /// The asset is addressed by id pair, with siteId last.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRemoveAssetOnSiteById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RemoveAssetOnSiteById([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I4)] int siteId);

        /// <summary>
        /// The asset is addressed by tree item index, with siteId second.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRemoveAssetOnSiteByTreeItem")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RemoveAssetOnSiteByTreeItem([MarshalAs(UnmanagedType.I4)] int treeItemIndex, [MarshalAs(UnmanagedType.I4)] int siteId);

        /// <summary>
        /// pLocalPath is a second UTF-8 string after siteId; both strings get their own temporary
        /// buffers.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAttachAssetOnSite")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AttachAssetOnSite([MarshalAs(UnmanagedType.LPUTF8Str)] string pProjectPath, [MarshalAs(UnmanagedType.I4)] int siteId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pLocalPath);

        /// <summary>
        /// The id-pair form of _AttachAssetOnSite, with pLocalPath still last.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAttachAssetOnSiteById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AttachAssetOnSiteById([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I4)] int siteId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pLocalPath);

        /// <summary>
        /// The tree-item form, with the same trailing site and local path.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAttachAssetOnSiteByTreeItem")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AttachAssetOnSiteByTreeItem([MarshalAs(UnmanagedType.I4)] int treeItemIndex, [MarshalAs(UnmanagedType.I4)] int siteId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pLocalPath);

        /// <summary>
        /// Takes only the sequence number.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoStoreActive")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _StoreActive([MarshalAs(UnmanagedType.I4)] int seqNum);

        /// <summary>
        /// Adds a time of four ints after seqNum, with no managed range check.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoStoreActiveToTime")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _StoreActiveToTime([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames);

        /// <summary>
        /// Nine ints: site, device, sequence, four time fields, then the content id pair. All are
        /// int, so a misplaced argument still compiles.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoStoreMediaToTimeByID")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _StoreMediaToTimeByID([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int devNum, [MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// paramName and command are both converted to UTF-8 after the three target ints.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoStoreCommandValue")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _StoreCommandValue([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int devNum, [MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string paramName, [MarshalAs(UnmanagedType.LPUTF8Str)] string command);

        /// <summary>
        /// The timed form of _StoreCommandValue, with the four time ints after the two strings.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoStoreCommandValueAtTime")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _StoreCommandValueAtTime([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int devNum, [MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string paramName, [MarshalAs(UnmanagedType.LPUTF8Str)] string command, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames);

        /// <summary>
        /// frameBlended is sent as one byte after the id pair.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetMediaFrameBlendingById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetMediaFrameBlendingById([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I1)] bool frameBlended);

        /// <summary>
        /// deinterlacer is a raw int, not a bool like the neighbouring media flags, so it can carry
        /// more than two states.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetMediaDeinterlacingById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetMediaDeinterlacingById([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I4)] int deinterlacer);

        /// <summary>
        /// useFiltering crosses as one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetMediaAnisotropicFilteringById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetMediaAnisotropicFilteringById([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I1)] bool useFiltering);

        /// <summary>
        /// useUnderscan crosses as one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetMediaUnderscanById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetMediaUnderscanById([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I1)] bool useUnderscan);

        /// <summary>
        /// useMpegColourSpace crosses as one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetMediaMpegColourSpaceById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetMediaMpegColourSpaceById([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I1)] bool useMpegColourSpace);

        /// <summary>
        /// Sets the alpha flag by id pair; _SetMediaAlphaChannel does the same by path.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetMediaAlphaChannelById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetMediaAlphaChannelById([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I1)] bool useAlphaChannel);

        /// <summary>
        /// The path-addressed form of _SetMediaAlphaChannelById.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetMediaAlphaChannel")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetMediaAlphaChannel([MarshalAs(UnmanagedType.LPUTF8Str)] string pProjectPath, [MarshalAs(UnmanagedType.I1)] bool useAlphaChannel);

        /// <summary>
        /// pText is sent as UTF-8, unlike _CreateTextInputWide, which sends UTF-16.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreateTextInput")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CreateTextInput([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pText);

        /// <summary>
        /// The UTF-8 text setter; its UTF-16 counterpart is _SetTextWide.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetText")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetText([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pText);

        /// <summary>
        /// pPath and pName are separate UTF-8 strings, and saveExisting follows as one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoLoadProject")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _LoadProject([MarshalAs(UnmanagedType.LPUTF8Str)] string pPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pName, [MarshalAs(UnmanagedType.I1)] bool saveExisting);

        /// <summary>
        /// save is the only argument, sent as one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCloseProject")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CloseProject([MarshalAs(UnmanagedType.I1)] bool save);

        /// <summary>
        /// Parameterless, with a one-byte result.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoClearSelection")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ClearSelection();

        /// <summary>
        /// acceptDmx is one byte after the site and device numbers.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetDeviceAcceptDmxById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetDeviceAcceptDmxById([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I1)] bool acceptDmx);

        /// <summary>
        /// The site-level form of _SetDeviceAcceptDmxById.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetSiteAcceptDmxById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetSiteAcceptDmxById([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I1)] bool acceptDmx);

        /// <summary>
        /// index, id1 and id2 are raw ints after site and device; their meanings come from the
        /// export, not from anything declared here.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetDeviceDmxAddressById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetDeviceDmxAddressById([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int id1, [MarshalAs(UnmanagedType.I4)] int id2);

        /// <summary>
        /// The site-level form of _SetDeviceDmxAddressById, without deviceNum.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetSiteDmxAddressById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetSiteDmxAddressById([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int id1, [MarshalAs(UnmanagedType.I4)] int id2);

        /// <summary>
        /// playMode is a raw int, with the target cue given explicitly by cueId.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetSequenceCuePlayMode")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetSequenceCuePlayMode([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int cueId, [MarshalAs(UnmanagedType.I4)] int playMode);

        /// <summary>
        /// Takes no cueId, so the export chooses the cue; playMode is again a raw int.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetNextSequenceCuePlayMode")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetNextSequenceCuePlayMode([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int playMode);

        /// <summary>
        /// Adds cueKind, a raw int, between seqNum and playMode.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetNextSequenceCuePlayModeByType")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetNextSequenceCuePlayModeByType([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int cueKind, [MarshalAs(UnmanagedType.I4)] int playMode);

        /// <summary>
        /// doIgnore crosses as one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetIgnoreNextSequenceCue")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetIgnoreNextSequenceCue([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I1)] bool doIgnore);

        /// <summary>
        /// The cueKind form of _SetIgnoreNextSequenceCue.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetIgnoreNextSequenceCueByType")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetIgnoreNextSequenceCueByType([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int cueKind, [MarshalAs(UnmanagedType.I1)] bool doIgnore);

        /// <summary>
        /// ctEvents is passed by value, and pEvents receives a single 32-bit int through a pointer
        /// the marshaler supplies. Because it is out, its prior value is never read.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetChannelEvents")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetChannelEvents([MarshalAs(UnmanagedType.I4)] int ctEvents, [MarshalAs(UnmanagedType.I4)] out int pEvents);

        /// <summary>
        /// Parameterless, with the success byte as its only result.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSaveProject")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SaveProject();

        /// <summary>
        /// enterFullscreen states the wanted state explicitly as one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoChangeFullscreenStateById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ChangeFullscreenStateById([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I1)] bool enterFullscreen);

        /// <summary>
        /// The site is named by a UTF-8 IP string instead of a number.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoChangeFullscreenStateByIp")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ChangeFullscreenStateByIp([MarshalAs(UnmanagedType.LPUTF8Str)] string pIp, [MarshalAs(UnmanagedType.I1)] bool enterFullscreen);

        /// <summary>
        /// width and height are two ints after the id pair.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetTextTextureSize")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetTextTextureSize([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I4)] int width, [MarshalAs(UnmanagedType.I4)] int height);

        /// <summary>
        /// Nine arguments: the id pair, pFont as UTF-8, then size, style, alignment and three
        /// colour ints. All but the font are int, so their order is not checked by the compiler.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetTextProperties")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetTextProperties([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pFont, [MarshalAs(UnmanagedType.I4)] int size, [MarshalAs(UnmanagedType.I4)] int style, [MarshalAs(UnmanagedType.I4)] int alignment, [MarshalAs(UnmanagedType.I4)] int colorRed, [MarshalAs(UnmanagedType.I4)] int colorGreen, [MarshalAs(UnmanagedType.I4)] int colorBlue);

        /// <summary>
        /// centerOnTexture crosses as one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetTextCenterOnTexture")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetTextCenterOnTexture([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I1)] bool centerOnTexture);

        /// <summary>
        /// LPWStr sends pText as null-terminated UTF-16, so characters keep their two-byte units
        /// rather than being re-encoded to UTF-8 as in _CreateTextInput.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreateTextInputWide")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CreateTextInputWide([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.LPWStr)] string pText);

        /// <summary>
        /// The UTF-16 counterpart of _SetText.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetTextWide")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetTextWide([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.LPWStr)] string pText);

        /// <summary>
        /// pIp is sent as UTF-8, with the site given by number.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetSiteIpById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetSiteIpById([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pIp);

        /// <summary>
        /// Returns one byte for the given site and device.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoIsLayerReallySelected")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _IsLayerReallySelected([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum);

        /// <summary>
        /// Returns a count as a raw int. _GetMediaInfo takes an index, but nothing here ties the
        /// two together or checks bounds.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetNumMediaInProject")]
        static extern int _GetNumMediaInProject();

        /// <summary>
        /// Returns the tree item count as a raw int, independent of the media count.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetNumTreeItemsInProject")]
        static extern int _GetNumTreeItemsInProject();

        /// <summary>
        /// The export fills a MediaStruct through the out pointer. Its managed layout must match
        /// the native one field for field, or the values read back land in the wrong fields.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetMediaInfo")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetMediaInfo([MarshalAs(UnmanagedType.I4)] int index, out MediaStruct pMediaInfo);

        /// <summary>
        /// Same index argument as _GetMediaInfo but fills a MediaStruct1, a separate struct type
        /// with its own layout.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetMediaInfo1")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetMediaInfo1([MarshalAs(UnmanagedType.I4)] int index, out MediaStruct1 pMediaInfo);

        /// <summary>
        /// Looks the entry up by tree item index and fills MediaStruct1.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetMediaInfoFromTreeItem")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetMediaInfoFromTreeItem([MarshalAs(UnmanagedType.I4)] int treeItemIndex, out MediaStruct1 pMediaInfo);

        /// <summary>
        /// Fills a TreeItemStruct for the given index, with the same layout-matching rule as the
        /// other struct outputs.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetTreeItemInfo")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetTreeItemInfo([MarshalAs(UnmanagedType.I4)] int index, out TreeItemStruct pItemInfo);

        /// <summary>
        /// Returns the device-tree count as a raw int, separate from the project tree count.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetNumTreeItemsInDeviceTree")]
        static extern int _GetNumTreeItemsInDeviceTree();

        /// <summary>
        /// Fills a DeviceTreeItemStruct for the given index.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetDeviceTreeItemInfo")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetDeviceTreeItemInfo([MarshalAs(UnmanagedType.I4)] int index, out DeviceTreeItemStruct pItemInfo);

        /// <summary>
        /// Returns the mode as a raw int, whereas _SetSequenceTransportMode takes a mode name
        /// string.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetSequenceTransportMode")]
        static extern int _GetSequenceTransportMode([MarshalAs(UnmanagedType.I4)] int seqNum);

        /// <summary>
        /// Fills a TimeStruct for the sequence; the result byte reports success separately.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetSequenceTime")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetSequenceTime([MarshalAs(UnmanagedType.I4)] int seqNum, out TimeStruct pTime);

        /// <summary>
        /// Fills a TimeStruct for the given site, device and sequence.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetClipRemainingTime")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetClipRemainingTime([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int seqNum, out TimeStruct pTime);

        /// <summary>
        /// Four time ints, then isLock as one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetClipLockToTime")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetClipLockToTime([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames, [MarshalAs(UnmanagedType.I1)] bool isLock);

        /// <summary>
        /// Has no time fields; isLock follows the three target ints directly.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetClipAtNowTimeLockToTime")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetClipAtNowTimeLockToTime([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I1)] bool isLock);

        /// <summary>
        /// Four time ints, then loop as one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetClipLoop")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetClipLoop([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames, [MarshalAs(UnmanagedType.I1)] bool loop);

        /// <summary>
        /// The form of _SetClipLoop without time fields.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetClipAtNowTimeLoop")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetClipAtNowTimeLoop([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I1)] bool loop);

        /// <summary>
        /// Fills a TimeStruct for the sequence's next cue.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetRemainingTimeUntilNextCue")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetRemainingTimeUntilNextCue([MarshalAs(UnmanagedType.I4)] int seqNum, out TimeStruct pTime);

        /// <summary>
        /// Adds cueKind before the TimeStruct output.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetRemainingTimeUntilNextCueByType")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetRemainingTimeUntilNextCueByType([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int cueKind, out TimeStruct pTime);

        /// <summary>
        /// Returns the selected layer count as a raw int.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetNumSelectedLayers")]
        static extern int _GetNumSelectedLayers();

        /// <summary>
        /// Fills a LayerStruct for layerIndex. Nothing here checks the index against
        /// _GetNumSelectedLayers.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetSelectedLayer")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetSelectedLayer([MarshalAs(UnmanagedType.I4)] int layerIndex, out LayerStruct layerInfo);

        /// <summary>
        /// Takes only the folder name as UTF-8.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddFolderToProject")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddFolderToProject([MarshalAs(UnmanagedType.LPUTF8Str)] string pName);

        /// <summary>
        /// Has the same single-string signature as _AddFolderToProject, bound to its own export.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddFolderToProjectIfNotExists")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddFolderToProjectIfNotExists([MarshalAs(UnmanagedType.LPUTF8Str)] string pName);

        /// <summary>
        /// pFolderRoot is a second UTF-8 string after pName.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddFolderToProjectPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddFolderToProjectPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pName, [MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderRoot);

        /// <summary>
        /// The parent is given by an int tree item id instead of a path.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddFolderToTreeItem")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddFolderToTreeItem([MarshalAs(UnmanagedType.LPUTF8Str)] string pName, [MarshalAs(UnmanagedType.I4)] int treeItemId);

        /// <summary>
        /// pFolderPath is the only argument, sent as UTF-8.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRemoveFolderFromProject")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RemoveFolderFromProject([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath);

        /// <summary>
        /// selectionMode is a raw int after the site and device.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetDeviceSelection")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetDeviceSelection([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int selectionMode);

        /// <summary>
        /// Selects by groupId, with the same raw selectionMode int.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetGroupSelection")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetGroupSelection([MarshalAs(UnmanagedType.I4)] int groupId, [MarshalAs(UnmanagedType.I4)] int selectionMode);

        /// <summary>
        /// seqId is the only argument.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSelectSequence")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SelectSequence([MarshalAs(UnmanagedType.I4)] int seqId);

        /// <summary>
        /// Two ints, faderId then seqNum.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetSellazaControllerFaderMapping")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetSellazaControllerFaderMapping([MarshalAs(UnmanagedType.I4)] int faderId, [MarshalAs(UnmanagedType.I4)] int seqNum);

        /// <summary>
        /// Three ints: cueBtnId, seqNum, cueId.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetSellazaControllerCueMapping")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetSellazaControllerCueMapping([MarshalAs(UnmanagedType.I4)] int cueBtnId, [MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int cueId);

        /// <summary>
        /// Eight arguments: sequence, cue id, four time ints, pName as UTF-8, then cueKindId. The
        /// string sits between ints, so argument order matters for the native stack layout.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddCue")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddCue([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int cueId, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames, [MarshalAs(UnmanagedType.LPUTF8Str)] string pName, [MarshalAs(UnmanagedType.I4)] int cueKindId);

        /// <summary>
        /// Removes the cue given by seqNum and cueId.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRemoveCueById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RemoveCueById([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int cueId);

        /// <summary>
        /// seqNum is the only argument.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRemoveAllCues")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RemoveAllCues([MarshalAs(UnmanagedType.I4)] int seqNum);

        /// <summary>
        /// pName is sent as UTF-8 after the two ints.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRenameCue")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RenameCue([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int cueId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pName);

        /// <summary>
        /// The name returns as a BSTR converted to a managed string. The export allocates it and
        /// the marshaler frees it, so it comes back as UTF-16 even though _RenameCue sends UTF-8.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetCueName")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetCueName([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int cueId, [MarshalAs(UnmanagedType.BStr)] out string pName);

        /// <summary>
        /// Returns a raw int rather than a success byte; what its values mean is decided by the
        /// export.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddGraphicLayer")]
        static extern int _AddGraphicLayer([MarshalAs(UnmanagedType.I4)] int siteId);

        /// <summary>
        /// Adds deviceId to _AddGraphicLayer and still returns a raw int.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddGraphicLayerWithId")]
        static extern int _AddGraphicLayerWithId([MarshalAs(UnmanagedType.I4)] int siteId, [MarshalAs(UnmanagedType.I4)] int deviceId);

        /// <summary>
        /// Same shape as _AddGraphicLayer, bound to a separate export.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddVideoLayer")]
        static extern int _AddVideoLayer([MarshalAs(UnmanagedType.I4)] int siteId);

        /// <summary>
        /// layerKind is a raw int after siteId.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddLayer")]
        static extern int _AddLayer([MarshalAs(UnmanagedType.I4)] int siteId, [MarshalAs(UnmanagedType.I4)] int layerKind);

        /// <summary>
        /// Two ints, siteId then layerId, with a one-byte result.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRemoveGraphicLayer")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RemoveGraphicLayer([MarshalAs(UnmanagedType.I4)] int siteId, [MarshalAs(UnmanagedType.I4)] int layerId);

        /// <summary>
        /// Same signature as _RemoveGraphicLayer.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRemoveVideoLayer")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RemoveVideoLayer([MarshalAs(UnmanagedType.I4)] int siteId, [MarshalAs(UnmanagedType.I4)] int layerId);

        /// <summary>
        /// Same signature as the two type-specific removal methods above.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRemoveLayer")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RemoveLayer([MarshalAs(UnmanagedType.I4)] int siteId, [MarshalAs(UnmanagedType.I4)] int layerId);

        /// <summary>
        /// seqIds is an out object, which marshals as a VARIANT. The marshaler converts what the
        /// export stores into a managed object, for example a SAFEARRAY into a managed array, then
        /// clears the VARIANT. pNumIds returns the count separately.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetSequenceIds")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetSequenceIds(out object seqIds, [MarshalAs(UnmanagedType.I4)] out int pNumIds);

        /// <summary>
        /// The name returns as a BSTR that the marshaler frees after copying it into a managed
        /// string.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetSequenceName")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetSequenceName([MarshalAs(UnmanagedType.I4)] int seqId, [MarshalAs(UnmanagedType.BStr)] out string seqName);

        /// <summary>
        /// Same VARIANT-plus-count output as _GetSequenceIds, limited to one site and device.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetSequencesLayerIsVisibleFor")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetSequencesLayerIsVisibleFor([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, out object seqIds, [MarshalAs(UnmanagedType.I4)] out int pNumIds);

        /// <summary>
        /// Returns a raw int rather than a bool, so more than two distinct values can reach the
        /// caller.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetLayerIsVisibleInSequence")]
        static extern int _GetLayerIsVisibleInSequence([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int seqNum);

        /// <summary>
        /// isVisible crosses as one byte; the getter, by contrast, returns an int.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetLayerIsVisibleInSequence")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetLayerIsVisibleInSequence([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I1)] bool isVisible);

        /// <summary>
        /// enable is the only argument, sent as one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoBackupMode")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _BackupMode([MarshalAs(UnmanagedType.I1)] bool enable);

        /// <summary>
        /// viewNum is the only argument.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoApplyView")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ApplyView([MarshalAs(UnmanagedType.I4)] int viewNum);

        /// <summary>
        /// spareFromSpread crosses as one byte after siteId.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetSpareFromSpread")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetSpareFromSpread([MarshalAs(UnmanagedType.I4)] int siteId, [MarshalAs(UnmanagedType.I1)] bool spareFromSpread);

        /// <summary>
        /// Fills a ParamResStruct for the named parameter.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetParamMedia")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetParamMedia([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, out ParamResStruct pInfo);

        /// <summary>
        /// Fills ParamResStruct1 instead, a separate struct with its own layout.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetParamMedia1")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetParamMedia1([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, out ParamResStruct1 pInfo);

        /// <summary>
        /// Uses the same ParamResStruct output as _GetParamMedia.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetParamObject")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetParamObject([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, out ParamResStruct pInfo);

        /// <summary>
        /// Uses the same ParamResStruct1 output as _GetParamMedia1.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetParamObject1")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetParamObject1([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, out ParamResStruct1 pInfo);

        /// <summary>
        /// pMediaPath is UTF-8, and the export reports back through a ParamResStruct.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddMediaIncrementID")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddMediaIncrementID([MarshalAs(UnmanagedType.LPUTF8Str)] string pMediaPath, [MarshalAs(UnmanagedType.I4)] int siteNum, out ParamResStruct pInfo);

        /// <summary>
        /// The mode comes back through an out int, while the one-byte return reports success
        /// separately.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetMediaTransportMode")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetMediaTransportMode([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] out int pTransportMode);

        /// <summary>
        /// transportMode is a raw int here, unlike the sequence transport setter, which takes a
        /// name string.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetMediaTransportMode")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetMediaTransportMode([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int transportMode);

        /// <summary>
        /// Returns one byte for siteNum.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoIsSiteConnected")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _IsSiteConnected([MarshalAs(UnmanagedType.I4)] int siteNum);

        /// <summary>
        /// Moves the layer given by site and device number.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoMoveLayerUp")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _MoveLayerUp([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum);

        /// <summary>
        /// Same signature as _MoveLayerUp.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoMoveLayerDown")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _MoveLayerDown([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum);

        /// <summary>
        /// Same signature as _MoveLayerUp.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoMoveLayerToFirstPosition")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _MoveLayerToFirstPosition([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum);

        /// <summary>
        /// Same signature as _MoveLayerUp.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoMoveLayerToLastPosition")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _MoveLayerToLastPosition([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum);

        /// <summary>
        /// enable crosses as one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetEnableSellazaJogShuttle")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetEnableSellazaJogShuttle([MarshalAs(UnmanagedType.I1)] bool enable);

        /// <summary>
        /// The flag is the one-byte return value itself, with no separate success indicator.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetEnableSellazaJogShuttle")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetEnableSellazaJogShuttle();

        /// <summary>
        /// enable crosses as one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetEnableSellazaFaderExt")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetEnableSellazaFaderExt([MarshalAs(UnmanagedType.I1)] bool enable);

        /// <summary>
        /// Like _GetEnableSellazaJogShuttle, the flag is the return byte itself.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetEnableSellazaFaderExt")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetEnableSellazaFaderExt();

        /// <summary>
        /// isTechCue crosses as one byte after the sequence and cue ids.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetIsTechCue")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetIsTechCue([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int cueId, [MarshalAs(UnmanagedType.I1)] bool isTechCue);

        /// <summary>
        /// Returns a raw int, not a marshaled bool, so every value the export returns reaches the
        /// caller unchanged.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoIsTechCue")]
        static extern int _IsTechCue([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int cueId);

        /// <summary>
        /// Four time ints after the sequence and cue.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetSequenceCueWaitTime")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetSequenceCueWaitTime([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int cueId, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames);

        /// <summary>
        /// Same argument shape as _SetSequenceCueWaitTime, bound to a different export.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetSequenceCueJumpTargetTime")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetSequenceCueJumpTargetTime([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int cueId, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames);

        /// <summary>
        /// jumpCount is a plain int after the cue id.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetSequenceCueJumpCount")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetSequenceCueJumpCount([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int cueId, [MarshalAs(UnmanagedType.I4)] int jumpCount);

        /// <summary>
        /// Takes the sequence and cue ids only.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoResetSequenceCueTriggerCount")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ResetSequenceCueTriggerCount([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int cueId);

        /// <summary>
        /// Returns a raw int, whereas _GetResourceIsConsistentById returns a one-byte bool.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetContentIsConsistent")]
        static extern int _GetContentIsConsistent([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// The path-addressed form of _GetContentIsConsistent, still returning a raw int.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetContentIsConsistentByName")]
        static extern int _GetContentIsConsistentByName([MarshalAs(UnmanagedType.LPUTF8Str)] string pProjectPath);

        /// <summary>
        /// Returns a raw int instead of a success byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreateSequence")]
        static extern int _CreateSequence();

        /// <summary>
        /// Takes the wanted seqId and returns a raw int.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreateSequenceWithId")]
        static extern int _CreateSequenceWithId([MarshalAs(UnmanagedType.I4)] int seqId);

        /// <summary>
        /// seqNum is the only argument, with a one-byte result.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRemoveSequence")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RemoveSequence([MarshalAs(UnmanagedType.I4)] int seqNum);

        /// <summary>
        /// Parameterless, and the answer is the one-byte return itself.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetIsConnected")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetIsConnected();

        /// <summary>
        /// eventType, screenPosX and screenPosY are raw ints after site and device; the coordinates
        /// are passed as given.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSendMouseInput")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SendMouseInput([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int eventType, [MarshalAs(UnmanagedType.I4)] int screenPosX, [MarshalAs(UnmanagedType.I4)] int screenPosY);

        /// <summary>
        /// Same arguments as _SendMouseInput, bound to its own export.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSendMouseInputFirstPass")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SendMouseInputFirstPass([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int eventType, [MarshalAs(UnmanagedType.I4)] int screenPosX, [MarshalAs(UnmanagedType.I4)] int screenPosY);

        /// <summary>
        /// scrollValue is a signed int, so negative values pass through unchanged.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSendMouseWheel")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SendMouseWheel([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int scrollValue);

        /// <summary>
        /// Six ints: site, device, touchId, touchType and two coordinates.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSendTouchInput")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SendTouchInput([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int touchId, [MarshalAs(UnmanagedType.I4)] int touchType, [MarshalAs(UnmanagedType.I4)] int screenPosX, [MarshalAs(UnmanagedType.I4)] int screenPosY);

        /// <summary>
        /// Same arguments as _SendTouchInput, bound to its own export.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSendTouchInputFirstPass")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SendTouchInputFirstPass([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int touchId, [MarshalAs(UnmanagedType.I4)] int touchType, [MarshalAs(UnmanagedType.I4)] int screenPosX, [MarshalAs(UnmanagedType.I4)] int screenPosY);

        /// <summary>
        /// Takes no deviceNum, unlike the mouse and touch methods: site, eventType and keyCode
        /// only.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSendKeyboardInput")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SendKeyboardInput([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int eventType, [MarshalAs(UnmanagedType.I4)] int keyCode);

        /// <summary>
        /// showCursor crosses as one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetShowCursorInFullscreen")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetShowCursorInFullscreen([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I1)] bool showCursor);

        /// <summary>
        /// pURL is sent as UTF-8 after the id pair.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetBrowserURL")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetBrowserURL([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pURL);

        /// <summary>
        /// The resource is given by a UTF-8 path, so two strings are marshaled.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetBrowserURLByName")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetBrowserURLByName([MarshalAs(UnmanagedType.LPUTF8Str)] string pProjectPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pURL);

        /// <summary>
        /// isMaster crosses as one byte after siteNum.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetNodeOfSiteIsAudioClockMaster")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetNodeOfSiteIsAudioClockMaster([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I1)] bool isMaster);

        /// <summary>
        /// Same signature as _SetNodeOfSiteIsAudioClockMaster, including the parameter name
        /// isMaster, but bound to a different export.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetNodeOfSiteIsAudioClockLeader")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetNodeOfSiteIsAudioClockLeader([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I1)] bool isMaster);

        /// <summary>
        /// pKey goes across as a UTF-8 string with no managed validation.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddEncryptionKey")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddEncryptionKey([MarshalAs(UnmanagedType.LPUTF8Str)] string pKey);

        /// <summary>
        /// pPolicy goes across as a UTF-8 string.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddEncryptionPolicy")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddEncryptionPolicy([MarshalAs(UnmanagedType.LPUTF8Str)] string pPolicy);

        /// <summary>
        /// enable crosses as one byte after siteNum.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetRouteInputToLayer")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetRouteInputToLayer([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I1)] bool enable);

        /// <summary>
        /// Same signature as _SetRouteInputToLayer.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetRouteInputToWidgetDesigner")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetRouteInputToWidgetDesigner([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I1)] bool enable);

        /// <summary>
        /// outputNum is a plain int, and enable is one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoEnableOutputForPicking")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _EnableOutputForPicking([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int outputNum, [MarshalAs(UnmanagedType.I1)] bool enable);

        /// <summary>
        /// value crosses as a double after siteNum, with no managed range check.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetASIOMasterVolume")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetASIOMasterVolume([MarshalAs(UnmanagedType.I4)] int siteNum, double value);

        /// <summary>
        /// setDmxIds is a one-byte flag that precedes the id pair for the new playlist.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreatePlaylist")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CreatePlaylist([MarshalAs(UnmanagedType.I1)] bool setDmxIds, [MarshalAs(UnmanagedType.I4)] int newDmxFolderId, [MarshalAs(UnmanagedType.I4)] int newDmxId);

        /// <summary>
        /// Adds the playlist folder path as UTF-8 before the flag and ids.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreatePlaylistByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CreatePlaylistByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPlaylistFolderPath, [MarshalAs(UnmanagedType.I1)] bool setDmxIds, [MarshalAs(UnmanagedType.I4)] int newDmxFolderId, [MarshalAs(UnmanagedType.I4)] int newDmxId);

        /// <summary>
        /// Gives the playlist folder by an int item id instead of a path.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreatePlaylistByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CreatePlaylistByItemId([MarshalAs(UnmanagedType.I4)] int playlistFolderItemId, [MarshalAs(UnmanagedType.I1)] bool setDmxIds, [MarshalAs(UnmanagedType.I4)] int newDmxFolderId, [MarshalAs(UnmanagedType.I4)] int newDmxId);

        /// <summary>
        /// Two UTF-8 paths come first: the playlist folder, then the resource folder.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreatePlaylistFromFolderByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CreatePlaylistFromFolderByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPlaylistFolderPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pResourceFolderPath, [MarshalAs(UnmanagedType.I1)] bool setDmxIds, [MarshalAs(UnmanagedType.I4)] int newDmxFolderId, [MarshalAs(UnmanagedType.I4)] int newDmxId);

        /// <summary>
        /// The item-id form of _CreatePlaylistFromFolderByPath.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreatePlaylistFromFolderByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CreatePlaylistFromFolderByItemId([MarshalAs(UnmanagedType.I4)] int playlistFolderItemId, [MarshalAs(UnmanagedType.I4)] int resourceFolderItemId, [MarshalAs(UnmanagedType.I1)] bool setDmxIds, [MarshalAs(UnmanagedType.I4)] int newDmxFolderId, [MarshalAs(UnmanagedType.I4)] int newDmxId);

        /// <summary>
        /// Appends pName after the id pair of _CreatePlaylist.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreatePlaylistWithName")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CreatePlaylistWithName([MarshalAs(UnmanagedType.I1)] bool setDmxIds, [MarshalAs(UnmanagedType.I4)] int newDmxFolderId, [MarshalAs(UnmanagedType.I4)] int newDmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pName);

        /// <summary>
        /// The path form, with pName appended last.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreatePlaylistWithNameByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CreatePlaylistWithNameByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPlaylistFolderPath, [MarshalAs(UnmanagedType.I1)] bool setDmxIds, [MarshalAs(UnmanagedType.I4)] int newDmxFolderId, [MarshalAs(UnmanagedType.I4)] int newDmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pName);

        /// <summary>
        /// The item-id form, with pName appended last.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreatePlaylistWithNameByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CreatePlaylistWithNameByItemId([MarshalAs(UnmanagedType.I4)] int playlistFolderItemId, [MarshalAs(UnmanagedType.I1)] bool setDmxIds, [MarshalAs(UnmanagedType.I4)] int newDmxFolderId, [MarshalAs(UnmanagedType.I4)] int newDmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pName);

        /// <summary>
        /// Three UTF-8 strings: two folder paths first and pName last.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreatePlaylistWithNameFromFolderByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CreatePlaylistWithNameFromFolderByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPlaylistFolderPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pResourceFolderPath, [MarshalAs(UnmanagedType.I1)] bool setDmxIds, [MarshalAs(UnmanagedType.I4)] int newDmxFolderId, [MarshalAs(UnmanagedType.I4)] int newDmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pName);

        /// <summary>
        /// Two int item ids, then the flag and the new ids, then pName.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreatePlaylistWithNameFromFolderByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CreatePlaylistWithNameFromFolderByItemId([MarshalAs(UnmanagedType.I4)] int playlistFolderItemId, [MarshalAs(UnmanagedType.I4)] int resourceFolderItemId, [MarshalAs(UnmanagedType.I1)] bool setDmxIds, [MarshalAs(UnmanagedType.I4)] int newDmxFolderId, [MarshalAs(UnmanagedType.I4)] int newDmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pName);

        /// <summary>
        /// Four ints, the playlist id pair first and the resource id pair second.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoPushBackPlaylistEntryByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _PushBackPlaylistEntryByDmxId([MarshalAs(UnmanagedType.I4)] int playlistDmxFolderId, [MarshalAs(UnmanagedType.I4)] int playlistDmxId, [MarshalAs(UnmanagedType.I4)] int resourceDmxFolderId, [MarshalAs(UnmanagedType.I4)] int resourceDmxId);

        /// <summary>
        /// Both the playlist and the resource are given by UTF-8 path.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoPushBackPlaylistEntryByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _PushBackPlaylistEntryByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPlaylistPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pResourcePath);

        /// <summary>
        /// Mixes addressing: the playlist by id pair, the resource by UTF-8 path.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoPushBackPlaylistEntryByDmxIdAndResourcePath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _PushBackPlaylistEntryByDmxIdAndResourcePath([MarshalAs(UnmanagedType.I4)] int playlistDmxFolderId, [MarshalAs(UnmanagedType.I4)] int playlistDmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pResourcePath);

        /// <summary>
        /// Both are given by int item ids.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoPushBackPlaylistEntryByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _PushBackPlaylistEntryByItemId([MarshalAs(UnmanagedType.I4)] int playlistItemId, [MarshalAs(UnmanagedType.I4)] int resourceItemId);

        /// <summary>
        /// index is a plain int after the two id pairs, with no bounds check here.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoInsertPlaylistEntryByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _InsertPlaylistEntryByDmxId([MarshalAs(UnmanagedType.I4)] int playlistDmxFolderId, [MarshalAs(UnmanagedType.I4)] int playlistDmxId, [MarshalAs(UnmanagedType.I4)] int resourceDmxFolderId, [MarshalAs(UnmanagedType.I4)] int resourceDmxId, [MarshalAs(UnmanagedType.I4)] int index);

        /// <summary>
        /// Path form of the insertion, with index last.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoInsertPlaylistEntryByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _InsertPlaylistEntryByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPlaylistPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pResourcePath, [MarshalAs(UnmanagedType.I4)] int index);

        /// <summary>
        /// Item-id form of the insertion.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoInsertPlaylistEntryByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _InsertPlaylistEntryByItemId([MarshalAs(UnmanagedType.I4)] int playlistItemId, [MarshalAs(UnmanagedType.I4)] int resourceItemId, [MarshalAs(UnmanagedType.I4)] int index);

        /// <summary>
        /// Twenty-two positional ints: the two id pairs, index, then four time groups of hours,
        /// minutes, seconds, frames for duration, fade-out, in point and out point, and finally
        /// fadeFxId. Every argument is int, so transposing two groups compiles without complaint.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoInsertPlaylistEntryWithParametersByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _InsertPlaylistEntryWithParametersByDmxId([MarshalAs(UnmanagedType.I4)] int playlistDmxFolderId, [MarshalAs(UnmanagedType.I4)] int playlistDmxId, [MarshalAs(UnmanagedType.I4)] int resourceDmxFolderId, [MarshalAs(UnmanagedType.I4)] int resourceDmxId, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int durHours, [MarshalAs(UnmanagedType.I4)] int durMinutes, [MarshalAs(UnmanagedType.I4)] int durSeconds, [MarshalAs(UnmanagedType.I4)] int durFrames, [MarshalAs(UnmanagedType.I4)] int fadeOutHours, [MarshalAs(UnmanagedType.I4)] int fadeOutMinutes, [MarshalAs(UnmanagedType.I4)] int fadeOutSeconds, [MarshalAs(UnmanagedType.I4)] int fadeOutFrames, [MarshalAs(UnmanagedType.I4)] int inPointHours, [MarshalAs(UnmanagedType.I4)] int inPointMinutes, [MarshalAs(UnmanagedType.I4)] int inPointSeconds, [MarshalAs(UnmanagedType.I4)] int inPointFrames, [MarshalAs(UnmanagedType.I4)] int outPointHours, [MarshalAs(UnmanagedType.I4)] int outPointMinutes, [MarshalAs(UnmanagedType.I4)] int outPointSeconds, [MarshalAs(UnmanagedType.I4)] int outPointFrames, [MarshalAs(UnmanagedType.I4)] int fadeFxId);

        /// <summary>
        /// The same four time groups and fadeFxId as the id form, but the playlist and resource are
        /// two UTF-8 paths, making two strings plus eighteen ints.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoInsertPlaylistEntryWithParametersByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _InsertPlaylistEntryWithParametersByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPlaylistPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pResourcePath, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int durHours, [MarshalAs(UnmanagedType.I4)] int durMinutes, [MarshalAs(UnmanagedType.I4)] int durSeconds, [MarshalAs(UnmanagedType.I4)] int durFrames, [MarshalAs(UnmanagedType.I4)] int fadeOutHours, [MarshalAs(UnmanagedType.I4)] int fadeOutMinutes, [MarshalAs(UnmanagedType.I4)] int fadeOutSeconds, [MarshalAs(UnmanagedType.I4)] int fadeOutFrames, [MarshalAs(UnmanagedType.I4)] int inPointHours, [MarshalAs(UnmanagedType.I4)] int inPointMinutes, [MarshalAs(UnmanagedType.I4)] int inPointSeconds, [MarshalAs(UnmanagedType.I4)] int inPointFrames, [MarshalAs(UnmanagedType.I4)] int outPointHours, [MarshalAs(UnmanagedType.I4)] int outPointMinutes, [MarshalAs(UnmanagedType.I4)] int outPointSeconds, [MarshalAs(UnmanagedType.I4)] int outPointFrames, [MarshalAs(UnmanagedType.I4)] int fadeFxId);

        /// <summary>
        /// The item-id form: two item ids, index, sixteen time ints and fadeFxId, for twenty ints
        /// in all.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoInsertPlaylistEntryWithParametersByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _InsertPlaylistEntryWithParametersByItemId([MarshalAs(UnmanagedType.I4)] int playlistItemId, [MarshalAs(UnmanagedType.I4)] int resourceItemId, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int durHours, [MarshalAs(UnmanagedType.I4)] int durMinutes, [MarshalAs(UnmanagedType.I4)] int durSeconds, [MarshalAs(UnmanagedType.I4)] int durFrames, [MarshalAs(UnmanagedType.I4)] int fadeOutHours, [MarshalAs(UnmanagedType.I4)] int fadeOutMinutes, [MarshalAs(UnmanagedType.I4)] int fadeOutSeconds, [MarshalAs(UnmanagedType.I4)] int fadeOutFrames, [MarshalAs(UnmanagedType.I4)] int inPointHours, [MarshalAs(UnmanagedType.I4)] int inPointMinutes, [MarshalAs(UnmanagedType.I4)] int inPointSeconds, [MarshalAs(UnmanagedType.I4)] int inPointFrames, [MarshalAs(UnmanagedType.I4)] int outPointHours, [MarshalAs(UnmanagedType.I4)] int outPointMinutes, [MarshalAs(UnmanagedType.I4)] int outPointSeconds, [MarshalAs(UnmanagedType.I4)] int outPointFrames, [MarshalAs(UnmanagedType.I4)] int fadeFxId);

        /// <summary>
        /// Removes the entry at index in the playlist given by its id pair.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRemovePlaylistEntryByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RemovePlaylistEntryByDmxId([MarshalAs(UnmanagedType.I4)] int playlistDmxFolderId, [MarshalAs(UnmanagedType.I4)] int playlistDmxId, [MarshalAs(UnmanagedType.I4)] int index);

        /// <summary>
        /// Path form of the removal.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRemovePlaylistEntryByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RemovePlaylistEntryByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPlaylistPath, [MarshalAs(UnmanagedType.I4)] int index);

        /// <summary>
        /// Item-id form of the removal.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRemovePlaylistEntryByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RemovePlaylistEntryByItemId([MarshalAs(UnmanagedType.I4)] int playlistItemId, [MarshalAs(UnmanagedType.I4)] int index);

        /// <summary>
        /// Returns the entry count as a raw int, with no separate success flag.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetPlaylistSizeByDmxId")]
        static extern int _GetPlaylistSizeByDmxId([MarshalAs(UnmanagedType.I4)] int playlistDmxFolderId, [MarshalAs(UnmanagedType.I4)] int playlistDmxId);

        /// <summary>
        /// Path form of the size query.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetPlaylistSizeByPath")]
        static extern int _GetPlaylistSizeByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPlaylistPath);

        /// <summary>
        /// Item-id form of the size query.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetPlaylistSizeByItemId")]
        static extern int _GetPlaylistSizeByItemId([MarshalAs(UnmanagedType.I4)] int playlistItemId);

        /// <summary>
        /// Fills a PlaylistEntryStruct for entryIndex, whose layout must match what the export
        /// writes.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetPlaylistEntryByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetPlaylistEntryByDmxId([MarshalAs(UnmanagedType.I4)] int playlistDmxFolderId, [MarshalAs(UnmanagedType.I4)] int playlistDmxId, [MarshalAs(UnmanagedType.I4)] int entryIndex, out PlaylistEntryStruct pPlaylistEntryInfo);

        /// <summary>
        /// Path form of the entry query.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetPlaylistEntryByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetPlaylistEntryByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPlaylistPath, [MarshalAs(UnmanagedType.I4)] int entryIndex, out PlaylistEntryStruct pPlaylistEntryInfo);

        /// <summary>
        /// Item-id form of the entry query.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetPlaylistEntryByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetPlaylistEntryByItemId([MarshalAs(UnmanagedType.I4)] int playlistItemId, [MarshalAs(UnmanagedType.I4)] int entryIndex, out PlaylistEntryStruct pPlaylistEntryInfo);

        /// <summary>
        /// index and newIndex are both ints, so swapping them compiles.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPlayListEntryIndexByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetPlayListEntryIndexByDmxId([MarshalAs(UnmanagedType.I4)] int playlistDmxFolderId, [MarshalAs(UnmanagedType.I4)] int playlistDmxId, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int newIndex);

        /// <summary>
        /// Path form of the reorder.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPlayListEntryIndexByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetPlayListEntryIndexByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPlaylistPath, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int newIndex);

        /// <summary>
        /// Item-id form of the reorder.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPlayListEntryIndexByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetPlayListEntryIndexByItemId([MarshalAs(UnmanagedType.I4)] int playlistItemId, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int newIndex);

        /// <summary>
        /// Four time ints after the index, in the same field order as the insert methods.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPlayListEntryDurationByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetPlayListEntryDurationByDmxId([MarshalAs(UnmanagedType.I4)] int playlistDmxFolderId, [MarshalAs(UnmanagedType.I4)] int playlistDmxId, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames);

        /// <summary>
        /// Path form of the duration setter.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPlayListEntryDurationByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetPlayListEntryDurationByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPlaylistPath, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames);

        /// <summary>
        /// Item-id form of the duration setter.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPlayListEntryDurationByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetPlayListEntryDurationByItemId([MarshalAs(UnmanagedType.I4)] int playlistItemId, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames);

        /// <summary>
        /// Same layout as the duration setter, bound to the fade-out export.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPlayListEntryFadeOutTimeByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetPlayListEntryFadeOutTimeByDmxId([MarshalAs(UnmanagedType.I4)] int playlistDmxFolderId, [MarshalAs(UnmanagedType.I4)] int playlistDmxId, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames);

        /// <summary>
        /// Path form of the fade-out setter.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPlayListEntryFadeOutTimeByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetPlayListEntryFadeOutTimeByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPlaylistPath, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames);

        /// <summary>
        /// Item-id form of the fade-out setter.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPlayListEntryFadeOutTimeByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetPlayListEntryFadeOutTimeByItemId([MarshalAs(UnmanagedType.I4)] int playlistItemId, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames);

        /// <summary>
        /// Same layout as the duration setter, bound to the in-point export.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPlayListEntryInPointByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetPlayListEntryInPointByDmxId([MarshalAs(UnmanagedType.I4)] int playlistDmxFolderId, [MarshalAs(UnmanagedType.I4)] int playlistDmxId, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames);

        /// <summary>
        /// Path form of the in-point setter.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPlayListEntryInPointByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetPlayListEntryInPointByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPlaylistPath, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames);

        /// <summary>
        /// Item-id form of the in-point setter.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPlayListEntryInPointByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetPlayListEntryInPointByItemId([MarshalAs(UnmanagedType.I4)] int playlistItemId, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames);

        /// <summary>
        /// Same layout, bound to the out-point export.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPlayListEntryOutPointByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetPlayListEntryOutPointByDmxId([MarshalAs(UnmanagedType.I4)] int playlistDmxFolderId, [MarshalAs(UnmanagedType.I4)] int playlistDmxId, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames);

        /// <summary>
        /// Path form of the out-point setter.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPlayListEntryOutPointByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetPlayListEntryOutPointByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPlaylistPath, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames);

        /// <summary>
        /// Item-id form of the out-point setter.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPlayListEntryOutPointByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetPlayListEntryOutPointByItemId([MarshalAs(UnmanagedType.I4)] int playlistItemId, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int hours, [MarshalAs(UnmanagedType.I4)] int minutes, [MarshalAs(UnmanagedType.I4)] int seconds, [MarshalAs(UnmanagedType.I4)] int frames);

        /// <summary>
        /// fadeFxId is a raw int after the index.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPlayListEntryTransitionByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetPlayListEntryTransitionByDmxId([MarshalAs(UnmanagedType.I4)] int playlistDmxFolderId, [MarshalAs(UnmanagedType.I4)] int playlistDmxId, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int fadeFxId);

        /// <summary>
        /// Path form of the transition setter.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPlayListEntryTransitionByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetPlayListEntryTransitionByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPlaylistPath, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int fadeFxId);

        /// <summary>
        /// Item-id form of the transition setter.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPlayListEntryTransitionByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetPlayListEntryTransitionByItemId([MarshalAs(UnmanagedType.I4)] int playlistItemId, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.I4)] int fadeFxId);

        /// <summary>
        /// pNote is sent as UTF-8 after the index.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPlayListEntryNoteByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetPlayListEntryNoteByDmxId([MarshalAs(UnmanagedType.I4)] int playlistDmxFolderId, [MarshalAs(UnmanagedType.I4)] int playlistDmxId, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.LPUTF8Str)] string pNote);

        /// <summary>
        /// Path form of the note setter, so two UTF-8 strings cross.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPlayListEntryNoteByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetPlayListEntryNoteByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPlaylistPath, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.LPUTF8Str)] string pNote);

        /// <summary>
        /// Item-id form of the note setter.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPlayListEntryNoteByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetPlayListEntryNoteByItemId([MarshalAs(UnmanagedType.I4)] int playlistItemId, [MarshalAs(UnmanagedType.I4)] int index, [MarshalAs(UnmanagedType.LPUTF8Str)] string pNote);

        /// <summary>
        /// Fills two PlaylistEntryStateStruct outputs, pEntry1 and pEntry2, for one site, device
        /// and parameter.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetPlaylistStateByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetPlaylistStateByDmxId([MarshalAs(UnmanagedType.I4)] int playlistDmxFolderId, [MarshalAs(UnmanagedType.I4)] int playlistDmxId, [MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, out PlaylistEntryStateStruct pEntry1, out PlaylistEntryStateStruct pEntry2);

        /// <summary>
        /// Path form of the state query, with the same two struct outputs.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetPlaylistStateByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetPlaylistStateByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPlaylistPath, [MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, out PlaylistEntryStateStruct pEntry1, out PlaylistEntryStateStruct pEntry2);

        /// <summary>
        /// Item-id form of the state query.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetPlaylistStateByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetPlaylistStateByItemId([MarshalAs(UnmanagedType.I4)] int playlistItemId, [MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, out PlaylistEntryStateStruct pEntry1, out PlaylistEntryStateStruct pEntry2);

        /// <summary>
        /// forward is one byte at the end; the other arguments match the state query.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoJumpToPlaylistEntryByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _JumpToPlaylistEntryByDmxId([MarshalAs(UnmanagedType.I4)] int playlistDmxFolderId, [MarshalAs(UnmanagedType.I4)] int playlistDmxId, [MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, [MarshalAs(UnmanagedType.I1)] bool forward);

        /// <summary>
        /// Path form of the jump.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoJumpToPlaylistEntryByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _JumpToPlaylistEntryByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPlaylistPath, [MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, [MarshalAs(UnmanagedType.I1)] bool forward);

        /// <summary>
        /// Item-id form of the jump.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoJumpToPlaylistEntryByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _JumpToPlaylistEntryByItemId([MarshalAs(UnmanagedType.I4)] int playlistItemId, [MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName, [MarshalAs(UnmanagedType.I1)] bool forward);

        /// <summary>
        /// Declared void, so the caller gets no success or failure report from this export.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoPlaylistJumpToNextItem")]
        static extern void _PlaylistJumpToNextItem([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum);

        /// <summary>
        /// Also void, the reverse counterpart of _PlaylistJumpToNextItem.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoPlaylistJumpToPreviousItem")]
        static extern void _PlaylistJumpToPreviousItem([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum);

        /// <summary>
        /// Two UTF-8 strings for file name and encoding preset, then four duration ints.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRecordLiveInputById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RecordLiveInputById([MarshalAs(UnmanagedType.I4)] int folderID, [MarshalAs(UnmanagedType.I4)] int fileID, [MarshalAs(UnmanagedType.LPUTF8Str)] string pFilename, [MarshalAs(UnmanagedType.LPUTF8Str)] string pEncodingPreset, [MarshalAs(UnmanagedType.I4)] int durationHour, [MarshalAs(UnmanagedType.I4)] int durationMin, [MarshalAs(UnmanagedType.I4)] int durationSec, [MarshalAs(UnmanagedType.I4)] int durationFrames);

        /// <summary>
        /// The start form, without duration fields.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRecordLiveInputByIdStart")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RecordLiveInputByIdStart([MarshalAs(UnmanagedType.I4)] int folderID, [MarshalAs(UnmanagedType.I4)] int fileID, [MarshalAs(UnmanagedType.LPUTF8Str)] string pFilename, [MarshalAs(UnmanagedType.LPUTF8Str)] string pEncodingPreset);

        /// <summary>
        /// Parameterless, with no handle tying it to a particular start call.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRecordLiveInputStop")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RecordLiveInputStop();

        /// <summary>
        /// Names the live input by UTF-8 string instead of an id pair, making three strings plus
        /// four duration ints.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRecordLiveInputByName")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RecordLiveInputByName([MarshalAs(UnmanagedType.LPUTF8Str)] string pLiveInput, [MarshalAs(UnmanagedType.LPUTF8Str)] string pFilename, [MarshalAs(UnmanagedType.LPUTF8Str)] string pEncodingPreset, [MarshalAs(UnmanagedType.I4)] int durationHour, [MarshalAs(UnmanagedType.I4)] int durationMin, [MarshalAs(UnmanagedType.I4)] int durationSec, [MarshalAs(UnmanagedType.I4)] int durationFrames);

        /// <summary>
        /// The by-name start form, without duration fields.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRecordLiveInputByNameStart")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RecordLiveInputByNameStart([MarshalAs(UnmanagedType.LPUTF8Str)] string pLiveInput, [MarshalAs(UnmanagedType.LPUTF8Str)] string pFilename, [MarshalAs(UnmanagedType.LPUTF8Str)] string pEncodingPreset);

        /// <summary>
        /// Eleven arguments: two UTF-8 strings, seqNum, then start and end times as two groups of
        /// four ints. The managed side does not check that end comes after start.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoExportVideo")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ExportVideo([MarshalAs(UnmanagedType.LPUTF8Str)] string pFilename, [MarshalAs(UnmanagedType.LPUTF8Str)] string pEncodingPreset, [MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int startHour, [MarshalAs(UnmanagedType.I4)] int startMinute, [MarshalAs(UnmanagedType.I4)] int startSec, [MarshalAs(UnmanagedType.I4)] int startFrame, [MarshalAs(UnmanagedType.I4)] int endHour, [MarshalAs(UnmanagedType.I4)] int endMinute, [MarshalAs(UnmanagedType.I4)] int endSec, [MarshalAs(UnmanagedType.I4)] int endFrame);

        /// <summary>
        /// Both the file name and the preset are UTF-8.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoEncodeFileByName")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _EncodeFileByName([MarshalAs(UnmanagedType.LPUTF8Str)] string pFilename, [MarshalAs(UnmanagedType.LPUTF8Str)] string pPreset);

        /// <summary>
        /// The file is given by an id pair, and the preset stays UTF-8.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoEncodeFileById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _EncodeFileById([MarshalAs(UnmanagedType.I4)] int folderID, [MarshalAs(UnmanagedType.I4)] int fileID, [MarshalAs(UnmanagedType.LPUTF8Str)] string pPreset);

        /// <summary>
        /// overwriteExisting is one byte between the target path and the preset string.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoEncodeFileToTargetByName")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _EncodeFileToTargetByName([MarshalAs(UnmanagedType.LPUTF8Str)] string pFilename, [MarshalAs(UnmanagedType.LPUTF8Str)] string pTargetPath, [MarshalAs(UnmanagedType.I1)] bool overwriteExisting, [MarshalAs(UnmanagedType.LPUTF8Str)] string pPreset);

        /// <summary>
        /// The id form of _EncodeFileToTargetByName.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoEncodeFileToTargetById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _EncodeFileToTargetById([MarshalAs(UnmanagedType.I4)] int folderID, [MarshalAs(UnmanagedType.I4)] int fileID, [MarshalAs(UnmanagedType.LPUTF8Str)] string pTargetPath, [MarshalAs(UnmanagedType.I1)] bool overwriteExisting, [MarshalAs(UnmanagedType.LPUTF8Str)] string pPreset);

        /// <summary>
        /// setDmxIds is one byte before the new id pair.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreateCanvas")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CreateCanvas([MarshalAs(UnmanagedType.I1)] bool setDmxIds, [MarshalAs(UnmanagedType.I4)] int newDmxFolderId, [MarshalAs(UnmanagedType.I4)] int newDmxId);

        /// <summary>
        /// Same arguments as _CreateCanvas, bound to a separate export.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreateCanvasBlocked")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CreateCanvasBlocked([MarshalAs(UnmanagedType.I1)] bool setDmxIds, [MarshalAs(UnmanagedType.I4)] int newDmxFolderId, [MarshalAs(UnmanagedType.I4)] int newDmxId);

        /// <summary>
        /// Appends pName as UTF-8.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreateCanvasWithName")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CreateCanvasWithName([MarshalAs(UnmanagedType.I1)] bool setDmxIds, [MarshalAs(UnmanagedType.I4)] int newDmxFolderId, [MarshalAs(UnmanagedType.I4)] int newDmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pName);

        /// <summary>
        /// Same arguments as _CreateCanvasWithName, bound to its own export.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreateCanvasWithNameBlocked")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CreateCanvasWithNameBlocked([MarshalAs(UnmanagedType.I1)] bool setDmxIds, [MarshalAs(UnmanagedType.I4)] int newDmxFolderId, [MarshalAs(UnmanagedType.I4)] int newDmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pName);

        /// <summary>
        /// The folder is given by a UTF-8 path before the flag and ids.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreateCanvasByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CreateCanvasByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pCanvasFolderPath, [MarshalAs(UnmanagedType.I1)] bool setDmxIds, [MarshalAs(UnmanagedType.I4)] int newDmxFolderId, [MarshalAs(UnmanagedType.I4)] int newDmxId);

        /// <summary>
        /// The folder is given by an int item id.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreateCanvasByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CreateCanvasByItemId([MarshalAs(UnmanagedType.I4)] int canvasFolderItemId, [MarshalAs(UnmanagedType.I1)] bool setDmxIds, [MarshalAs(UnmanagedType.I4)] int newDmxFolderId, [MarshalAs(UnmanagedType.I4)] int newDmxId);

        /// <summary>
        /// Nine arguments: three UTF-8 strings, setDims as one byte, width and height, then the id
        /// flag and pair. The two flags are independent one-byte values.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreateCanvasByPathFromTemplate")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CreateCanvasByPathFromTemplate([MarshalAs(UnmanagedType.LPUTF8Str)] string pCanvasFolderPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pNewName, [MarshalAs(UnmanagedType.LPUTF8Str)] string pCmd, [MarshalAs(UnmanagedType.I1)] bool setDims, [MarshalAs(UnmanagedType.I4)] int width, [MarshalAs(UnmanagedType.I4)] int height, [MarshalAs(UnmanagedType.I1)] bool setDmxIds, [MarshalAs(UnmanagedType.I4)] int newDmxFolderId, [MarshalAs(UnmanagedType.I4)] int newDmxId);

        /// <summary>
        /// width and height are plain ints after the id pair.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetCanvasResolutionByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetCanvasResolutionByDmxId([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I4)] int width, [MarshalAs(UnmanagedType.I4)] int height);

        /// <summary>
        /// Path form of the resolution setter.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetCanvasResolutionByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetCanvasResolutionByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pCanvasPath, [MarshalAs(UnmanagedType.I4)] int width, [MarshalAs(UnmanagedType.I4)] int height);

        /// <summary>
        /// Item-id form of the resolution setter.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetCanvasResolutionByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetCanvasResolutionByItemId([MarshalAs(UnmanagedType.I4)] int canvasItemId, [MarshalAs(UnmanagedType.I4)] int width, [MarshalAs(UnmanagedType.I4)] int height);

        /// <summary>
        /// textureFormat is a raw int.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetCanvasTextureFormatByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetCanvasTextureFormatByDmxId([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I4)] int textureFormat);

        /// <summary>
        /// Path form of the texture format setter.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetCanvasTextureFormatByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetCanvasTextureFormatByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pCanvasPath, [MarshalAs(UnmanagedType.I4)] int textureFormat);

        /// <summary>
        /// Item-id form of the texture format setter.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetCanvasTextureFormatByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetCanvasTextureFormatByItemId([MarshalAs(UnmanagedType.I4)] int canvasItemId, [MarshalAs(UnmanagedType.I4)] int textureFormat);

        /// <summary>
        /// The canvas is given by id pair only.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoClearCanvasByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ClearCanvasByDmxId([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// The canvas is given by UTF-8 path.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoClearCanvasByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ClearCanvasByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pCanvasPath);

        /// <summary>
        /// The canvas is given by item id.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoClearCanvasByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ClearCanvasByItemId([MarshalAs(UnmanagedType.I4)] int canvasItemId);

        /// <summary>
        /// pCmd is UTF-8, and cmdContainsResourcePath is one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoExecuteCanvasCmdByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ExecuteCanvasCmdByDmxId([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pCmd, [MarshalAs(UnmanagedType.I1)] bool cmdContainsResourcePath);

        /// <summary>
        /// Path form, so two strings are marshaled.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoExecuteCanvasCmdByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ExecuteCanvasCmdByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pCanvasPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pCmd, [MarshalAs(UnmanagedType.I1)] bool cmdContainsResourcePath);

        /// <summary>
        /// Item-id form of the command call.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoExecuteCanvasCmdByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ExecuteCanvasCmdByItemId([MarshalAs(UnmanagedType.I4)] int canvasItemId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pCmd, [MarshalAs(UnmanagedType.I1)] bool cmdContainsResourcePath);

        /// <summary>
        /// Same arguments as _ExecuteCanvasCmdByDmxId, bound to its own export.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoExecuteCanvasCmdBlockedByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ExecuteCanvasCmdBlockedByDmxId([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pCmd, [MarshalAs(UnmanagedType.I1)] bool cmdContainsResourcePath);

        /// <summary>
        /// Path form of the command export above it.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoExecuteCanvasCmdBlockedByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ExecuteCanvasCmdBlockedByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pCanvasPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pCmd, [MarshalAs(UnmanagedType.I1)] bool cmdContainsResourcePath);

        /// <summary>
        /// Item-id form of the command export above it.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoExecuteCanvasCmdBlockedByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ExecuteCanvasCmdBlockedByItemId([MarshalAs(UnmanagedType.I4)] int canvasItemId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pCmd, [MarshalAs(UnmanagedType.I1)] bool cmdContainsResourcePath);

        /// <summary>
        /// pBinaryCmd is marshaled as a UTF-8 string, while binaryCmdSize is passed as given and
        /// not computed from it. blockTillExecuted is one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoExecuteCanvasBinaryCmdByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ExecuteCanvasBinaryCmdByDmxId([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pBinaryCmd, [MarshalAs(UnmanagedType.I4)] int binaryCmdSize, [MarshalAs(UnmanagedType.I1)] bool blockTillExecuted);

        /// <summary>
        /// Path form of the binary command, with the same string-plus-size arguments.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoExecuteCanvasBinaryCmdByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ExecuteCanvasBinaryCmdByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pCanvasPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pBinaryCmd, [MarshalAs(UnmanagedType.I4)] int binaryCmdSize, [MarshalAs(UnmanagedType.I1)] bool blockTillExecuted);

        /// <summary>
        /// Item-id form of the binary command.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoExecuteCanvasBinaryCmdByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ExecuteCanvasBinaryCmdByItemId([MarshalAs(UnmanagedType.I4)] int canvasItemId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pBinaryCmd, [MarshalAs(UnmanagedType.I4)] int binaryCmdSize, [MarshalAs(UnmanagedType.I1)] bool blockTillExecuted);

        /// <summary>
        /// The commands return as a BSTR that the marshaler copies into a managed string and frees.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetCanvasDrawCommandsByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetCanvasDrawCommandsByDmxId([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.BStr)] out string pCommands);

        /// <summary>
        /// Path form, returning the same BSTR output.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetCanvasDrawCommandsByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetCanvasDrawCommandsByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pCanvasPath, [MarshalAs(UnmanagedType.BStr)] out string pCommands);

        /// <summary>
        /// Item-id form, returning the same BSTR output.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetCanvasDrawCommandsByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetCanvasDrawCommandsByItemId([MarshalAs(UnmanagedType.I4)] int canvasItemId, [MarshalAs(UnmanagedType.BStr)] out string pCommands);

        /// <summary>
        /// isPersistent crosses as one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetCanvasIsPersistentByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetCanvasIsPersistentByDmxId([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I1)] bool isPersistent);

        /// <summary>
        /// Path form of the persistence setter.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetCanvasIsPersistentByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetCanvasIsPersistentByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pCanvasPath, [MarshalAs(UnmanagedType.I1)] bool isPersistent);

        /// <summary>
        /// Item-id form of the persistence setter.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetCanvasIsPersistentByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetCanvasIsPersistentByItemId([MarshalAs(UnmanagedType.I4)] int canvasItemId, [MarshalAs(UnmanagedType.I1)] bool isPersistent);

        /// <summary>
        /// type and four vertex and control-point counts are plain ints, followed by the id flag
        /// and pair.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreateMeshGenerated")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CreateMeshGenerated([MarshalAs(UnmanagedType.I4)] int type, [MarshalAs(UnmanagedType.I4)] int hVertexCt, [MarshalAs(UnmanagedType.I4)] int vVertexCt, [MarshalAs(UnmanagedType.I4)] int hCtrlPtCt, [MarshalAs(UnmanagedType.I4)] int vCtrlPtCt, [MarshalAs(UnmanagedType.I1)] bool setDmxIds, [MarshalAs(UnmanagedType.I4)] int newDmxFolderId, [MarshalAs(UnmanagedType.I4)] int newDmxId);

        /// <summary>
        /// Inserts a UTF-8 folder path after the counts.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreateMeshGeneratedByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CreateMeshGeneratedByPath([MarshalAs(UnmanagedType.I4)] int type, [MarshalAs(UnmanagedType.I4)] int hVertexCt, [MarshalAs(UnmanagedType.I4)] int vVertexCt, [MarshalAs(UnmanagedType.I4)] int hCtrlPtCt, [MarshalAs(UnmanagedType.I4)] int vCtrlPtCt, [MarshalAs(UnmanagedType.LPUTF8Str)] string pMeshFolderPath, [MarshalAs(UnmanagedType.I1)] bool setDmxIds, [MarshalAs(UnmanagedType.I4)] int newDmxFolderId, [MarshalAs(UnmanagedType.I4)] int newDmxId);

        /// <summary>
        /// Inserts an int folder item id after the counts.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCreateMeshGeneratedByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CreateMeshGeneratedByItemId([MarshalAs(UnmanagedType.I4)] int type, [MarshalAs(UnmanagedType.I4)] int hVertexCt, [MarshalAs(UnmanagedType.I4)] int vVertexCt, [MarshalAs(UnmanagedType.I4)] int hCtrlPtCt, [MarshalAs(UnmanagedType.I4)] int vCtrlPtCt, [MarshalAs(UnmanagedType.I4)] int meshFolderItemId, [MarshalAs(UnmanagedType.I1)] bool setDmxIds, [MarshalAs(UnmanagedType.I4)] int newDmxFolderId, [MarshalAs(UnmanagedType.I4)] int newDmxId);

        /// <summary>
        /// binaryCmd is a byte array passed as a pointer to its first element, pinned for the call.
        /// size goes separately with no check against binaryCmd.Length, so it must not exceed the
        /// array length. A null array passes a null pointer.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoExecuteMeshGeneratedBinaryCmdByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ExecuteMeshGeneratedBinaryCmdByDmxId([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, byte[] binaryCmd, [MarshalAs(UnmanagedType.I4)] int size);

        /// <summary>
        /// Same byte array and size rules, with the target given by UTF-8 path.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoExecuteMeshGeneratedBinaryCmdByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ExecuteMeshGeneratedBinaryCmdByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pMeshGeneratedPath, byte[] binaryCmd, [MarshalAs(UnmanagedType.I4)] int size);

        /// <summary>
        /// Same byte array and size rules, with the target given by item id.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoExecuteMeshGeneratedBinaryCmdByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ExecuteMeshGeneratedBinaryCmdByItemId([MarshalAs(UnmanagedType.I4)] int MeshGeneratedItemId, byte[] binaryCmd, [MarshalAs(UnmanagedType.I4)] int size);

        /// <summary>
        /// Returns the width as a raw int, with no separate success flag.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetMediaWidthByDmxId")]
        static extern int _GetMediaWidthByDmxId([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// Path form of the width query.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetMediaWidthByPath")]
        static extern int _GetMediaWidthByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPath);

        /// <summary>
        /// Item-id form of the width query.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetMediaWidthByItemId")]
        static extern int _GetMediaWidthByItemId([MarshalAs(UnmanagedType.I4)] int itemId);

        /// <summary>
        /// Returns the height as a raw int.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetMediaHeightByDmxId")]
        static extern int _GetMediaHeightByDmxId([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// Path form of the height query.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetMediaHeightByPath")]
        static extern int _GetMediaHeightByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPath);

        /// <summary>
        /// Item-id form of the height query.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetMediaHeightByItemId")]
        static extern int _GetMediaHeightByItemId([MarshalAs(UnmanagedType.I4)] int itemId);

        /// <summary>
        /// The path returns as a BSTR converted to a managed string; it is null if the export
        /// leaves the pointer null.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetProjectPathOnDisc")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetProjectPathOnDisc([MarshalAs(UnmanagedType.BStr)] out string pPath);

        /// <summary>
        /// pPath and pName are separate UTF-8 strings.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSaveProjectAs")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SaveProjectAs([MarshalAs(UnmanagedType.LPUTF8Str)] string pPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pName);

        /// <summary>
        /// Same two-string signature as _SaveProjectAs, bound to its own export.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSaveProjectCopy")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SaveProjectCopy([MarshalAs(UnmanagedType.LPUTF8Str)] string pPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pName);

        /// <summary>
        /// Same two-string signature again, bound to the bundle export.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoBundleProject")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _BundleProject([MarshalAs(UnmanagedType.LPUTF8Str)] string pPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pName);

        /// <summary>
        /// Both the resource path and the new name are UTF-8.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRenameResourceByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RenameResourceByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pProjectPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pNewName);

        /// <summary>
        /// The resource is given by tree item id.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRenameResourceByItemIndex")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RenameResourceByItemIndex([MarshalAs(UnmanagedType.I4)] int treeItemId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pNewName);

        /// <summary>
        /// The resource is given by id pair; the parameter is spelled dmxfolderId, which does not
        /// affect marshaling.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRenameResourceByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RenameResourceByDmxId([MarshalAs(UnmanagedType.I4)] int dmxfolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pNewName);

        /// <summary>
        /// doAddToStack crosses as one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetAddCanvasCmdsToStackByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetAddCanvasCmdsToStackByDmxId([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I1)] bool doAddToStack);

        /// <summary>
        /// Path form of the stack setting.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetAddCanvasCmdsToStackByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetAddCanvasCmdsToStackByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pCanvasPath, [MarshalAs(UnmanagedType.I1)] bool doAddToStack);

        /// <summary>
        /// Item-id form of the stack setting.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetAddCanvasCmdsToStackByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetAddCanvasCmdsToStackByItemId([MarshalAs(UnmanagedType.I4)] int canvasItemId, [MarshalAs(UnmanagedType.I1)] bool doAddToStack);

        /// <summary>
        /// Returns a raw int rather than an I1 bool like the other setters, so the export's full
        /// 32-bit result reaches the caller.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPassiveMode")]
        static extern int _SetPassiveMode([MarshalAs(UnmanagedType.I1)] bool enable);

        /// <summary>
        /// pAdapterName is sent as UTF-8.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetPreferredAdapterName")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetPreferredAdapterName([MarshalAs(UnmanagedType.LPUTF8Str)] string pAdapterName);

        /// <summary>
        /// Takes the playlist id pair only.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoClearEmptyPlayListEntriesByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ClearEmptyPlayListEntriesByDmxId([MarshalAs(UnmanagedType.I4)] int playlistDmxFolderId, [MarshalAs(UnmanagedType.I4)] int playlistDmxId);

        /// <summary>
        /// Path form of the empty-entry clear.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoClearEmptyPlayListEntriesByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ClearEmptyPlayListEntriesByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPlaylistPath);

        /// <summary>
        /// Item-id form of the empty-entry clear.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoClearEmptyPlayListEntriesByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ClearEmptyPlayListEntriesByItemId([MarshalAs(UnmanagedType.I4)] int playlistItemId);

        /// <summary>
        /// Same shape as _ClearEmptyPlayListEntriesByDmxId, bound to the clear-all export.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoClearAllPlayListEntriesByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ClearAllPlayListEntriesByDmxId([MarshalAs(UnmanagedType.I4)] int playlistDmxFolderId, [MarshalAs(UnmanagedType.I4)] int playlistDmxId);

        /// <summary>
        /// Path form of the clear-all.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoClearAllPlayListEntriesByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ClearAllPlayListEntriesByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pPlaylistPath);

        /// <summary>
        /// Item-id form of the clear-all.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoClearAllPlayListEntriesByItemId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ClearAllPlayListEntriesByItemId([MarshalAs(UnmanagedType.I4)] int playlistItemId);

        /// <summary>
        /// Takes only site and device, with no sublayer index.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddSublayer")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddSublayer([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum);

        /// <summary>
        /// Same two ints; the plural name carries no count argument.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoRemoveSublayers")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _RemoveSublayers([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum);

        /// <summary>
        /// targetType is a raw int after site and device.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetAssignResourceTarget")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetAssignResourceTarget([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int targetType);

        /// <summary>
        /// seqNum comes before siteNum, the reverse of most exports here, where the site comes
        /// first.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoStoreActiveSiteToSeq")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _StoreActiveSiteToSeq([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int siteNum);

        /// <summary>
        /// The sequence first, then site and device.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoStoreActiveDeviceToSeq")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _StoreActiveDeviceToSeq([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum);

        /// <summary>
        /// Adds pParamName as UTF-8 after the three ints.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoStoreActiveParamToSeq")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _StoreActiveParamToSeq([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pParamName);

        /// <summary>
        /// fps is a plain int at the end, after the folder path, site and id pair.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddImageSequence")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddImageSequence([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath, [MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I4)] int fps);

        /// <summary>
        /// Adds pFoldername before fps.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddImageSequenceToFolder")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddImageSequenceToFolder([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath, [MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pFoldername, [MarshalAs(UnmanagedType.I4)] int fps);

        /// <summary>
        /// Adds treeItemId before fps.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddImageSequenceToTreeItem")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddImageSequenceToTreeItem([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath, [MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I4)] int treeItemId, [MarshalAs(UnmanagedType.I4)] int fps);

        /// <summary>
        /// Takes only the folder path and fps.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddImageSequenceFromLocalNode")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddImageSequenceFromLocalNode([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath, [MarshalAs(UnmanagedType.I4)] int fps);

        /// <summary>
        /// Adds the id pair between the path and fps.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddImageSequenceFromLocalNodeWithId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddImageSequenceFromLocalNodeWithId([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I4)] int fps);

        /// <summary>
        /// Two UTF-8 strings, then fps.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddImageSequenceFromLocalNodeToFolder")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddImageSequenceFromLocalNodeToFolder([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pFoldername, [MarshalAs(UnmanagedType.I4)] int fps);

        /// <summary>
        /// Two strings, the id pair, then fps.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddImageSequenceFromLocalNodeToFolderWithId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddImageSequenceFromLocalNodeToFolderWithId([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pFoldername, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I4)] int fps);

        /// <summary>
        /// Path, tree item id, then fps.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddImageSequenceFromLocalNodeToTreeItem")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddImageSequenceFromLocalNodeToTreeItem([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath, [MarshalAs(UnmanagedType.I4)] int treeItemId, [MarshalAs(UnmanagedType.I4)] int fps);

        /// <summary>
        /// Path, tree item id, id pair, then fps.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoAddImageSequenceFromLocalNodeToTreeItemWithId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _AddImageSequenceFromLocalNodeToTreeItemWithId([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath, [MarshalAs(UnmanagedType.I4)] int treeItemId, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I4)] int fps);

        /// <summary>
        /// pText is sent as UTF-8.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetTextFormatted")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetTextFormatted([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pText);

        /// <summary>
        /// The UTF-16 counterpart of _SetTextFormatted, via LPWStr.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetTextFormattedWide")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetTextFormattedWide([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.LPWStr)] string pText);

        /// <summary>
        /// pendingOnly crosses as one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoClearStreamingText")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ClearStreamingText([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I1)] bool pendingOnly);

        /// <summary>
        /// Fills a CueInfoStruct for the sequence.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetCurrentTimeCueInfo")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetCurrentTimeCueInfo([MarshalAs(UnmanagedType.I4)] int seqNum, out CueInfoStruct pInfo);

        /// <summary>
        /// Adds cueKind before the CueInfoStruct output.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetCurrentTimeCueInfoByType")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetCurrentTimeCueInfoByType([MarshalAs(UnmanagedType.I4)] int seqNum, [MarshalAs(UnmanagedType.I4)] int cueKind, out CueInfoStruct pInfo);

        /// <summary>
        /// The resource is given by UTF-8 path, followed by siteNum.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSpreadToSite")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SpreadToSite([MarshalAs(UnmanagedType.LPUTF8Str)] string pProjectPath, [MarshalAs(UnmanagedType.I4)] int siteNum);

        /// <summary>
        /// The resource is given by id pair, followed by siteNum.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSpreadToSiteById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SpreadToSiteById([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I4)] int siteNum);

        /// <summary>
        /// Returns a one-byte bool, unlike _GetContentIsConsistent, which returns a raw int.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetResourceIsConsistentById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetResourceIsConsistentById([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// Path form of the bool consistency query.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetResourceIsConsistentByName")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetResourceIsConsistentByName([MarshalAs(UnmanagedType.LPUTF8Str)] string pProjectPath);

        /// <summary>
        /// Tree-item form of the bool consistency query.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetResourceIsConsistentByTreeItem")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetResourceIsConsistentByTreeItem([MarshalAs(UnmanagedType.I4)] int treeItemId);

        /// <summary>
        /// propertyType is a raw int, and enable is one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetWatchedFolderProperty")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetWatchedFolderProperty([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath, [MarshalAs(UnmanagedType.I4)] int propertyType, [MarshalAs(UnmanagedType.I1)] bool enable);

        /// <summary>
        /// Tree-item form of the watched-folder setter.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetWatchedFolderPropertyByTreeItem")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetWatchedFolderPropertyByTreeItem([MarshalAs(UnmanagedType.I4)] int treeItemId, [MarshalAs(UnmanagedType.I4)] int propertyType, [MarshalAs(UnmanagedType.I1)] bool enable);

        /// <summary>
        /// siteId is an int, and enable is one byte.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetFolderSpreadToSite")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetFolderSpreadToSite([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath, [MarshalAs(UnmanagedType.I4)] int siteId, [MarshalAs(UnmanagedType.I1)] bool enable);

        /// <summary>
        /// Tree-item form of the per-site folder setter.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetFolderSpreadToSiteByTreeItem")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetFolderSpreadToSiteByTreeItem([MarshalAs(UnmanagedType.I4)] int treeItemId, [MarshalAs(UnmanagedType.I4)] int siteId, [MarshalAs(UnmanagedType.I1)] bool enable);

        /// <summary>
        /// pEnabled is an out bool marked I1, so the export writes one byte; without the attribute
        /// the marshaler would expect four. The return byte reports success separately.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetWatchedFolderPropertyValue")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetWatchedFolderPropertyValue([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath, [MarshalAs(UnmanagedType.I4)] int propertyType, [MarshalAs(UnmanagedType.I1)] out bool pEnabled);

        /// <summary>
        /// Tree-item form, with the same one-byte out flag.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetWatchedFolderPropertyValueByTreeItem")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetWatchedFolderPropertyValueByTreeItem([MarshalAs(UnmanagedType.I4)] int treeItemId, [MarshalAs(UnmanagedType.I4)] int propertyType, [MarshalAs(UnmanagedType.I1)] out bool pEnabled);

        /// <summary>
        /// Same one-byte out flag, per site.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetFolderSpreadsToSite")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetFolderSpreadsToSite([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath, [MarshalAs(UnmanagedType.I4)] int siteId, [MarshalAs(UnmanagedType.I1)] out bool pEnabled);

        /// <summary>
        /// Tree-item form of the per-site query.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetFolderSpreadsToSiteByTreeItem")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetFolderSpreadsToSiteByTreeItem([MarshalAs(UnmanagedType.I4)] int treeItemId, [MarshalAs(UnmanagedType.I4)] int siteId, [MarshalAs(UnmanagedType.I1)] out bool pEnabled);

        /// <summary>
        /// pSiteMap marshals as a VARIANT converted to a managed object, with pNumIds as a separate
        /// count.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetSiteIds")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetSiteIds(out object pSiteMap, [MarshalAs(UnmanagedType.I4)] out int pNumIds);

        /// <summary>
        /// Same outputs as _GetSiteIds, bound to a different export.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetSiteIdsEffective")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetSiteIdsEffective(out object pSiteMap, [MarshalAs(UnmanagedType.I4)] out int pNumIds);

        /// <summary>
        /// The type returns as a BSTR freed by the marshaler after copying.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetSiteType")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetSiteType([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.BStr)] out string pTypeString);

        /// <summary>
        /// pValue is an out VARIANT, so its managed type depends on what the export stores for the
        /// requested attribute.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetSiteAttribute")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetSiteAttribute([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pAttribute, out object pValue);

        /// <summary>
        /// The same VARIANT-plus-count output as _GetSiteIds, for the devices of one site.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetDeviceIds")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetDeviceIds([MarshalAs(UnmanagedType.I4)] int siteNum, out object pDeviceMap, [MarshalAs(UnmanagedType.I4)] out int pNumIds);

        /// <summary>
        /// The device type returns as a BSTR.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetDeviceType")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetDeviceType([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.BStr)] out string pTypeString);

        /// <summary>
        /// The per-device form of _GetSiteAttribute, again returning a VARIANT.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetDeviceAttribute")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetDeviceAttribute([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pAttribute, out object pValue);

        /// <summary>
        /// inRadians is one byte before the three doubles, and silent and direct come after them.
        /// The doubles are passed exactly as given, in whichever unit the flag states.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetYawPitchRoll")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetYawPitchRoll([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I1)] bool inRadians, double yaw, double pitch, double roll, [MarshalAs(UnmanagedType.I1)] bool silent, [MarshalAs(UnmanagedType.I1)] bool direct);

        /// <summary>
        /// The three angles return through separate out doubles, in the unit inRadians asks for.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetYawPitchRoll")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetYawPitchRoll([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I1)] bool inRadians, out double pYaw, out double pPitch, out double pRoll);

        /// <summary>
        /// width and height are plain ints after site and device, with no managed range check.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetCompositingPassRenderTargetSize")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetCompositingPassRenderTargetSize([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] int width, [MarshalAs(UnmanagedType.I4)] int height);
    }
}
