/*
 * Contract for the result of a program invocation: a status, a message, a timestamp, the user, the
 * method name and a Show action. It carries a fixed GUID and dispatch IDs for IDispatch binding,
 * but ComVisible(false) hides it from COM. ProgramInvokeResultType defines ok as 0 and error as 1.
 */
using System;
using System.Runtime.InteropServices;

namespace galvotor.Digipoort
{
    [Guid("460C2675-62F6-4725-8AE0-A96724569E19")]
    [ComVisible(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IProgramInvokeResponse
    {
        [DispId(1)]
        ProgramInvokeResultType result { get; set; }

        [DispId(2)]
        string resultMessage { get;set; }

        [DispId(3)]
        void Show();

        [DispId(4)]
        DateTime timestamp { get; set; }

        [DispId(5)]
        string user { get; set; }

        [DispId(6)]
        string method { get; set; }
    }

    public enum ProgramInvokeResultType : int
    {
        ok,
        error
    }
}
