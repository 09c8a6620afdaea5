namespace FR60Lib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The FR60 control's own dispatch interface: the methods and properties the main window
    /// calls through AxFR60Lib.AxFR60. Phone handles are shorts taken from GetPhoneHandle. The
    /// real type library is not available, so this IID is not the real control's.
    /// </summary>
    [ComImport]
    [Guid("598196AA-62BD-481C-8C85-A61E3A0A940C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DFR60
    {
        /// <summary>Channels recorded per box; set before OpenCPE.</summary>
        [DispId(1)]
        int RecordChannels { get; set; }

        /// <summary>Opens the boxes and answers how many there are (0 = none).</summary>
        [DispId(2)]
        int OpenCPE();

        /// <summary>Handle of the phone line on the given channel (0 = first).</summary>
        [DispId(3)]
        short GetPhoneHandle(short nChannel);

        /// <summary>Dials a number; 2 means an earlier dial is still running.</summary>
        [DispId(4)]
        int Dial(short nDeviceID, [MarshalAs(UnmanagedType.BStr)] string PhoneNumber);

        /// <summary>Hangs up (ends the call or dial).</summary>
        [DispId(5)]
        int OnHand(short nDeviceID);

        /// <summary>Picks up.</summary>
        [DispId(6)]
        int OffHand(short nDeviceID);

        /// <summary>Starts recording the line to a WAV file.</summary>
        [DispId(7)]
        int RecordStart(short nDeviceID, [MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>Stops the recording and finishes the WAV file.</summary>
        [DispId(8)]
        int RecordStop(short nDeviceID);

        /// <summary>Converts a WAV file to MP3; 1 means done.</summary>
        [DispId(9)]
        int Wav2MP3([MarshalAs(UnmanagedType.BStr)] string WavFile, [MarshalAs(UnmanagedType.BStr)] string Mp3File);
    }
}
