/*
 * Serializes and deserializes seven lorlania message types through hand-written Write and Read
 * pairs on the MessageCommand type model. Each Write rejects any subclass, then copies the
 * instance's stored extension data to the writer. Each Read walks the field headers, creates the
 * target when the first field arrives and registers it with the reader. The pairs share no state.
 */
using ProtoBuf;
using ProtoBuf.Meta;
/// <summary>
/// Keys 107 to 113: the messages whose members no code names. Write and Read keep every field as
/// extension data, so whatever a peer sends passes back out unchanged.
/// </summary>
public sealed partial class MessageCommand : TypeModel {
    /// <summary>
    /// Only extension data goes out, so a FightReadyUser created with new, never filled by Read,
    /// writes an empty message.
    /// </summary>
    private static void Write(lorlania.FightReadyUser obj, ProtoWriter writer) {
        // The exact type comparison makes ThrowUnexpectedSubtype throw for any derived runtime
        // type, so only FightReadyUser itself is written.
        if (obj.GetType() != typeof(lorlania.FightReadyUser))
            ThrowUnexpectedSubtype(typeof(lorlania.FightReadyUser), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static lorlania.FightReadyUser Read(lorlania.FightReadyUser obj, ProtoReader reader) {
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop; each positive
        // value is a field number still to consume.
        while (reader.ReadFieldHeader() > 0) {
            // The object is made only once a field arrives; NoteObject registers it with the
            // reader before its contents are stored.
            if (obj == null) ProtoReader.NoteObject(obj = new lorlania.FightReadyUser(), reader);
            // Every field, whatever its number, is copied raw into obj's extension store; this
            // also consumes the field's value, so the next header read starts at the following
            // field.
            reader.AppendExtensionData(obj);
        }
        // An empty message still yields a new registered instance, and a passed-in obj is returned
        // as is, so Read never returns null.
        if (obj == null) ProtoReader.NoteObject(obj = new lorlania.FightReadyUser(), reader);
        return obj;
    }

    /// <summary>
    /// Same pattern as FightReadyUser: an exact-type check, then extension data only.
    /// </summary>
    private static void Write(lorlania.FindUserRequest obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(lorlania.FindUserRequest))
            ThrowUnexpectedSubtype(typeof(lorlania.FindUserRequest), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// When an existing obj is passed in, the fields read here are appended to the extension data
    /// it already holds.
    /// </summary>
    private static lorlania.FindUserRequest Read(lorlania.FindUserRequest obj, ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            if (obj == null) ProtoReader.NoteObject(obj = new lorlania.FindUserRequest(), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoReader.NoteObject(obj = new lorlania.FindUserRequest(), reader);
        return obj;
    }

    private static void Write(lorlania.FindUserResponse obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(lorlania.FindUserResponse))
            ThrowUnexpectedSubtype(typeof(lorlania.FindUserResponse), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static lorlania.FindUserResponse Read(lorlania.FindUserResponse obj, ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            if (obj == null) ProtoReader.NoteObject(obj = new lorlania.FindUserResponse(), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoReader.NoteObject(obj = new lorlania.FindUserResponse(), reader);
        return obj;
    }

    private static void Write(lorlania.FiredAlianceUserRequest obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(lorlania.FiredAlianceUserRequest))
            ThrowUnexpectedSubtype(typeof(lorlania.FiredAlianceUserRequest), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static lorlania.FiredAlianceUserRequest Read(lorlania.FiredAlianceUserRequest obj, ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            if (obj == null) ProtoReader.NoteObject(obj = new lorlania.FiredAlianceUserRequest(), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoReader.NoteObject(obj = new lorlania.FiredAlianceUserRequest(), reader);
        return obj;
    }

    private static void Write(lorlania.FiredAlianceUserResponse obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(lorlania.FiredAlianceUserResponse))
            ThrowUnexpectedSubtype(typeof(lorlania.FiredAlianceUserResponse), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static lorlania.FiredAlianceUserResponse Read(lorlania.FiredAlianceUserResponse obj, ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            if (obj == null) ProtoReader.NoteObject(obj = new lorlania.FiredAlianceUserResponse(), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoReader.NoteObject(obj = new lorlania.FiredAlianceUserResponse(), reader);
        return obj;
    }

    /// <summary>
    /// GetAchievementUserResponse follows the same exact-type check and extension-only write.
    /// </summary>
    private static void Write(lorlania.GetAchievementUserResponse obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(lorlania.GetAchievementUserResponse))
            ThrowUnexpectedSubtype(typeof(lorlania.GetAchievementUserResponse), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static lorlania.GetAchievementUserResponse Read(lorlania.GetAchievementUserResponse obj, ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            if (obj == null) ProtoReader.NoteObject(obj = new lorlania.GetAchievementUserResponse(), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoReader.NoteObject(obj = new lorlania.GetAchievementUserResponse(), reader);
        return obj;
    }

    private static void Write(lorlania.GetActivityAwardRequest obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(lorlania.GetActivityAwardRequest))
            ThrowUnexpectedSubtype(typeof(lorlania.GetActivityAwardRequest), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Like the others, this returns the instance passed in when one is given, and otherwise a
    /// fresh one, even for an empty message.
    /// </summary>
    private static lorlania.GetActivityAwardRequest Read(lorlania.GetActivityAwardRequest obj, ProtoReader reader) {
        while (reader.ReadFieldHeader() > 0) {
            if (obj == null) ProtoReader.NoteObject(obj = new lorlania.GetActivityAwardRequest(), reader);
            reader.AppendExtensionData(obj);
        }
        if (obj == null) ProtoReader.NoteObject(obj = new lorlania.GetActivityAwardRequest(), reader);
        return obj;
    }
}
