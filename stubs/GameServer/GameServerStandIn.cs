// Stand-in for the game's server, which is not rebuilt. It listens on loopback, points
// Defines.ip/Defines.port at itself, reads each length-prefixed lorlania.Message and answers the
// one request the client sends, FaxingActivityCodeHandler, with a FaxingActivityCodeResponse built
// from the request: a code "CATEGORY-REWARD" (e.g. "VIP-500") is taken as valid, with that
// category and reward; any other code gets an empty answer.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using lorlania;
using ProtoBuf;

public static class GameServerStandIn
{
    private static TcpListener listener;

    public static void Start()
    {
        listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Defines.ip = IPAddress.Loopback.ToString();
        Defines.port = ((IPEndPoint)listener.LocalEndpoint).Port;
        new Thread(Serve) { IsBackground = true }.Start(listener);
    }

    public static void Stop()
    {
        listener?.Stop();
    }

    private static void Serve(object state)
    {
        TcpListener server = (TcpListener)state;
        MessageCommand model = new MessageCommand();
        try
        {
            while (true)
            {
                using (TcpClient client = server.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    lorlania.Message request = (lorlania.Message)model.DeserializeWithLengthPrefix(stream, null, typeof(lorlania.Message), PrefixStyle.Base128, 0);
                    MessageResponse response = new MessageResponse { state = "fail" };
                    if (request != null && request.serviceName == ServiceEnum.FaxingActivityCodeHandler)
                    {
                        response = Answer((FaxingActivityCodeRequest)model.Deserialize(new MemoryStream(request.messageBody), null, typeof(FaxingActivityCodeRequest)));
                    }
                    model.SerializeWithLengthPrefix(stream, response, typeof(MessageResponse), PrefixStyle.Base128, 0);
                }
            }
        }
        catch (Exception stopped) when (stopped is SocketException || stopped is InvalidOperationException)
        {
            // Stop() ends the accept loop, whether or not it is waiting in an accept.
        }
    }

    private static MessageResponse Answer(FaxingActivityCodeRequest request)
    {
        FaxingActivityCodeResponse answer = new FaxingActivityCodeResponse { invitcode = request.jihuocode };
        string[] parts = request.jihuocode.Split('-');
        int reward;
        if (parts.Length == 2 && parts[0].Length > 1 && int.TryParse(parts[1], out reward))
        {
            answer.codeCate = parts[0];
            answer.reward = parts[1];
        }
        MemoryStream body = new MemoryStream();
        new MessageCommand().Serialize(body, answer);
        return new MessageResponse { state = "ok", messageBody = body.ToArray() };
    }
}
