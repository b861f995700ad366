/*
 * Carries live-feed push messages to event handlers, either as typed match-state data with its
 * feed info or as untyped data that callers test and cast at runtime.
 */
using System;

namespace Rensalio.Sports;

public class MatchStatePushMessageEventArgs : EventArgs
{
    public Zenlelix.B2bLiveFeedMatchStateData NewData { get; }
    public Zenlelix.B2bLiveFeedInfo Info { get; }
    public Zenlelix.B2bMatchStateData Data => NewData.Data;

    public MatchStatePushMessageEventArgs(Zenlelix.B2bLiveFeedMatchStateData newData, Zenlelix.B2bLiveFeedInfo info) {
        NewData = newData;
        Info = info;
    }
    /// <summary>
    /// Wraps bare state data in a new feed object, so Info stays null here.
    /// </summary>
    public MatchStatePushMessageEventArgs(Zenlelix.B2bMatchStateData data) {
        NewData = new Zenlelix.B2bLiveFeedMatchStateData() { Data = data };
    }
}

public class PushMessageEventArgs : EventArgs
{
    public string MessageTypeName { get; }
    public Zenlelix.B2bLiveFeedInfo Info { get; }
    /// <summary>
    /// Throws NullReferenceException when Data is null.
    /// </summary>
    public Type DataType => Data.GetType();
    public bool IsOfType(Type type) {
        // Base types and interfaces also match, so IsOfType(typeof(object)) is true for any data.
        return type.IsAssignableFrom(DataType);
    }
    public bool IsOfType<T>() {
        return typeof(T).IsAssignableFrom(DataType);
    }
    public object Data { get; }
    public T GetData<T>() {
        // A type mismatch returns default (null or zero) rather than throwing.
        return Data is T dataT ? dataT : default;
    }
    public PushMessageEventArgs(object data, string messageTypeName, Zenlelix.B2bLiveFeedInfo info) {
        Data = data;
        MessageTypeName = messageTypeName;
        Info = info;
    }
}
