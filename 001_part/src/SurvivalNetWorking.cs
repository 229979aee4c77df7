using System.IO;
using System.Net.Sockets;
using lorlania;
using ProtoBuf;

/// <summary>
/// The game's client for its server. A request goes in a lorlania.Message (uid, service, and the
/// request serialized by MessageCommand) over TCP to Defines.ip:Defines.port, framed with
/// protobuf-net's length prefix; the server's MessageResponse goes to the delegate before
/// Connect2Server returns.
/// </summary>
public class SurvivalNetWorking
{
    public delegate void MessageBodyDelegate(MessageResponse resp);

    private static SurvivalNetWorking instance;

    public static SurvivalNetWorking Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SurvivalNetWorking();
            }
            return instance;
        }
    }

    public lorlania.Message GetMessageRequest<T>(ServiceEnum serviceName, int uid, T param)
    {
        MemoryStream body = new MemoryStream();
        new MessageCommand().Serialize(body, param);
        return new lorlania.Message { uid = uid, serviceName = serviceName, messageBody = body.ToArray() };
    }

    public void Connect2Server(lorlania.Message request, MessageBodyDelegate del)
    {
        MessageCommand model = new MessageCommand();
        using (TcpClient client = new TcpClient(Defines.ip, Defines.port))
        using (NetworkStream stream = client.GetStream())
        {
            model.SerializeWithLengthPrefix(stream, request, typeof(lorlania.Message), PrefixStyle.Base128, 0);
            del((MessageResponse)model.DeserializeWithLengthPrefix(stream, null, typeof(MessageResponse), PrefixStyle.Base128, 0));
        }
    }
}
