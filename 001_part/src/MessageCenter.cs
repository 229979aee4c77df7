/*
 * Routes named messages to their handlers. AddListener chains a handler onto the multicast
 * delegate stored under a name, RemoveListener unchains it, and SendMessage calls that chain with
 * the whole Message. Message carries a sender, content and a bag of values read by key.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Delivers each message to the handlers listening under its name.
/// </summary>
public class MessageCenter : Singleton_UI<MessageCenter>
{
    private Dictionary<string, Action<Message>> dicListeners = new Dictionary<string, Action<Message>>();

    public void AddListener(string _name, Action<Message> _handler)
    {
        Action<Message> handlers;
        // For a new name, TryGetValue leaves handlers null, and null + _handler is just _handler,
        // so the first add needs no special case. Adding the same handler twice makes it run twice
        // per message.
        dicListeners.TryGetValue(_name, out handlers);
        dicListeners[_name] = handlers + _handler;
    }

    public void RemoveListener(string _name, Action<Message> _handler)
    {
        Action<Message> handlers;
        if (dicListeners.TryGetValue(_name, out handlers))
        {
            // Removing the last handler stores null under the name, which SendMessage checks for.
            // Removing a handler that is not in the chain leaves the chain unchanged.
            dicListeners[_name] = handlers - _handler;
        }
    }

    public void SendMessage(Message _message)
    {
        Action<Message> handlers;
        // A name nobody listens to is dropped silently. Handlers run in the order they were added,
        // and an exception in one stops the rest.
        if (dicListeners.TryGetValue(_message.Name, out handlers) && handlers != null)
        {
            handlers(_message);
        }
    }
}

/// <summary>
/// A named message with its sender, its content and values by key; a missing key reads as null.
/// </summary>
public class Message
{
    private Dictionary<string, object> dicDatas = new Dictionary<string, object>();

    public string Name { get; private set; }
    public object Sender { get; private set; }
    public object Content { get; private set; }

    public Message(string _name, object _sender) : this(_name, _sender, null)
    {
    }

    public Message(string _name, object _sender, object _content)
    {
        Name = _name;
        Sender = _sender;
        Content = _content;
    }

    public object this[string _key]
    {
        get
        {
            object value;
            dicDatas.TryGetValue(_key, out value);
            return value;
        }
        // Setting a key that already exists overwrites its value.
        set { dicDatas[_key] = value; }
    }
}

public static class MessageType_UI
{
    public const string Sent_ChangeAllEmbattleInfo = "Sent_ChangeAllEmbattleInfo";
    public const string Sent_CloseAllRedForRightButton = "Sent_CloseAllRedForRightButton";
    public const string Sent_Close_MaskTopForIsClickForEmbattle = "Sent_Close_MaskTopForIsClickForEmbattle";
    public const string Sent_FittingRedDotShow = "Sent_FittingRedDotShow";
    public const string Sent_NameScaleItween_Embattle_Air = "Sent_NameScaleItween_Embattle_Air";
    public const string Sent_Open_BoxEmbattleShow = "Sent_Open_BoxEmbattleShow";
    public const string Sent_Open_BoxShow_EmbattleAll = "Sent_Open_BoxShow_EmbattleAll";
    public const string Sent_Open_MaskTopForIsClickForEmbattle = "Sent_Open_MaskTopForIsClickForEmbattle";
    public const string Sent_ReSetRedForSpaceInAir = "Sent_ReSetRedForSpaceInAir";
    public const string Sent_TotalAttributeLayoutGroupManager_Close = "Sent_TotalAttributeLayoutGroupManager_Close";
    public const string Sent_TotalAttributeLayoutGroupManager_Open = "Sent_TotalAttributeLayoutGroupManager_Open";
}
