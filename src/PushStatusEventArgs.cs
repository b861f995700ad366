/*
 * Event data carrying one status string, set once at construction.
 */
using System;

namespace Rensalio.Sports;

public class PushStatusEventArgs : EventArgs
{
    public string Status { get; }
    public PushStatusEventArgs(string status)
    {
        Status = status;
    }
}
