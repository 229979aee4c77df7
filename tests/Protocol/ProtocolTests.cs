/*
 * Checks that the MessageCommand model writes and reads the lorlania message classes in the
 * protobuf wire format. Exact bytes are compared for a few member kinds, and unknown fields must
 * be written back unchanged. Every contract class in the namespace is filled with distinct values
 * and deep-cloned through the model. Fill builds the sample objects and AssertSame walks them
 * member by member, so a value that is dropped or read into another member fails with its path.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using lorlania;
using ProtoBuf;
using Xunit;

public class ProtocolTests
{
    /// <summary>
    /// One model serves every test. Bytes and Parse wrap its Serialize and Deserialize over memory
    /// streams.
    /// </summary>
    static readonly MessageCommand Model = new MessageCommand();

    static byte[] Bytes(object value)
    {
        var ms = new MemoryStream();
        Model.Serialize(ms, value);
        return ms.ToArray();
    }

    /// <summary>
    /// Passing null as the existing value makes Deserialize create a new T.
    /// </summary>
    static T Parse<T>(byte[] bytes) => (T)Model.Deserialize(new MemoryStream(bytes), null, typeof(T));

    [Fact]
    public void EachKindOfMemberRoundTrips()
    {
        // int, ServiceEnum (sent as its number: 120), string, bytes
        var msg = new lorlania.Message { uid = 7, serviceName = ServiceEnum.FaxingActivityCodeHandler, messageType = "x", messageBody = new byte[] { 1, 2 } };
        var bytes = Bytes(msg);
        // Each key byte is the field number times eight plus the wire type. 0x08 and 0x10 are
        // fields 1 and 2 as varints, and 0x1A and 0x22 are fields 3 and 4 as length-delimited,
        // each followed by its length.
        Assert.Equal(new byte[] { 0x08, 7, 0x10, 120, 0x1A, 1, (byte)'x', 0x22, 2, 1, 2 }, bytes);
        var back = Parse<lorlania.Message>(bytes);
        Assert.Equal((7, ServiceEnum.FaxingActivityCodeHandler, "x"), (back.uid, back.serviceName, back.messageType));
        Assert.Equal(msg.messageBody, back.messageBody);

        // zigzag int (-2 -> 3), fixed32 float
        var skill = new FightReadySkill { attackRange = -2, attack = 1.5f };
        // attack comes first as field 2 fixed32 (0x15) with the float's four little-endian bytes,
        // then attackRange as field 3 varint (0x18).
        Assert.Equal(new byte[] { 0x15, 0, 0, 0xC0, 0x3F, 0x18, 3 }, Bytes(skill));
        var skillBack = Parse<FightReadySkill>(Bytes(skill));
        Assert.Equal((-2, 1.5f), (skillBack.attackRange, skillBack.attack));

        // nested message, repeated messages and repeated ints, double (fixed64)
        var fight = new Fight { ownUserid = 1, settle = new Settle() };
        var order = new AttackOrder { round = 3 };
        order.attacks.Add(new Attacker { uid = 4 });
        order.attacks[0].effectBuffs.AddRange(new[] { 5, 6 });
        fight.orders.Add(order);
        var fightBack = Parse<Fight>(Bytes(fight));
        // The empty Settle must still come back non-null, and the ints inside the nested repeated
        // attacker must keep their order.
        Assert.NotNull(fightBack.settle);
        Assert.Equal(3, fightBack.orders.Single().round);
        Assert.Equal(new[] { 5, 6 }, fightBack.orders[0].attacks.Single().effectBuffs);
        Assert.Equal(2.25, Parse<ActivityAccount>(Bytes(new ActivityAccount { rmb = 2.25 })).rmb);
    }

    [Fact]
    public void UnknownFieldsComeBackOutUnchanged()
    {
        // MessageResponse knows fields 1-3; 9 (varint) and 10 (string) are unknown to it.
        var known = new byte[] { 0x0A, 2, (byte)'o', (byte)'k' };
        // By the same key rule, 0x48 is field 9 with wire type 0 and 0x52 is field 10 with wire
        // type 2.
        var unknown = new byte[] { 0x48, 0x96, 0x01, 0x52, 1, (byte)'z' };
        var input = known.Concat(unknown).ToArray();
        var resp = Parse<MessageResponse>(input);
        Assert.Equal("ok", resp.state);
        // The output equals the input only if the unknown fields are kept and written after the
        // known one in the order they were read.
        Assert.Equal(input, Bytes(resp));
        // A message that declares no members keeps every field.
        Assert.Equal(input, Bytes(Parse<FindUserRequest>(input)));
    }

    [Fact]
    public void EveryTypeInTheTableReachesItsOwnWriteAndRead()
    {
        // Only classes in the lorlania namespace that carry ProtoContract are taken, so the enum
        // is left out.
        var types = typeof(lorlania.Message).Assembly.GetTypes()
            .Where(t => t.Namespace == "lorlania" && t.IsClass && t.IsDefined(typeof(ProtoContractAttribute), false)).ToList();
        Assert.Equal(367, types.Count);   // 368 keys, less the enum ServiceEnum
        foreach (var type in types)
        {
            Assert.True(Model.IsDefined(type), type.Name);
            int n = 0;
            // n is shared across the whole fill, so no two members get the same value.
            var filled = Fill(type, ref n, 0);
            // The clone must be of the same type and match member by member.
            var clone = Model.DeepClone(filled);
            Assert.IsType(type, clone);
            AssertSame(filled, clone, type.Name);
        }
        // The enum has its own key too: Write(ServiceEnum) and ReadServiceEnum.
        Assert.Equal(ServiceEnum.LoginHandler, Parse<ServiceEnum>(Bytes(ServiceEnum.LoginHandler)));
    }

    static PropertyInfo[] Members(Type t) =>
        t.GetProperties().Where(p => p.IsDefined(typeof(ProtoMemberAttribute))).ToArray();

    // Every member gets a distinct non-default value, so a Write that skips it or a Read that
    // stores it elsewhere shows up as a difference.
    static object Fill(Type t, ref int n, int depth)
    {
        // n counts every call, objects included, so each value drawn is larger than any drawn
        // before it.
        n++;
        if (t == typeof(int)) return n;
        if (t == typeof(long)) return (long)n;
        if (t == typeof(double)) return n + 0.5;
        if (t == typeof(float)) return n + 0.25f;
        if (t == typeof(string)) return "s" + n;
        if (t == typeof(byte[])) return new[] { (byte)n };
        // The enum value follows n and stays within 2 to 161.
        if (t == typeof(ServiceEnum)) return (ServiceEnum)(2 + n % 160);
        var obj = Activator.CreateInstance(t);
        // Objects at depth 3 or more are returned empty, which ends the recursion for types that
        // nest themselves.
        if (depth > 2) return obj;
        foreach (var p in Members(t))
        {
            // Generic members are read as lists that the new instance already holds. One filled
            // element is added to each.
            if (p.PropertyType.IsGenericType)
            {
                var list = (IList)p.GetValue(obj);
                list.Add(Fill(p.PropertyType.GetGenericArguments()[0], ref n, depth + 1));
            }
            else p.SetValue(obj, Fill(p.PropertyType, ref n, depth + 1));
        }
        return obj;
    }

    static void AssertSame(object expected, object actual, string path)
    {
        // byte[] also implements IList, so it is kept out of the element walk and compared with
        // SequenceEqual further down.
        if (expected is IList e && !(expected is byte[]))
        {
            var a = (IList)actual;
            Assert.True(e.Count == a.Count, path);
            for (int i = 0; i < e.Count; i++) AssertSame(e[i], a[i], path + "[" + i + "]");
        }
        else if (expected != null && expected.GetType().IsDefined(typeof(ProtoContractAttribute), false) && expected.GetType().IsClass)
        {
            // A contract class must come back non-null. Each of its ProtoMember properties is then
            // compared, with the member name added to the path.
            Assert.True(actual != null, path);
            foreach (var p in Members(expected.GetType()))
                AssertSame(p.GetValue(expected), p.GetValue(actual), path + "." + p.Name);
        }
        else if (expected is byte[] b) Assert.True(b.SequenceEqual((byte[])actual), path);
        else Assert.True(Equals(expected, actual), path + ": " + expected + " != " + actual);
    }
}
