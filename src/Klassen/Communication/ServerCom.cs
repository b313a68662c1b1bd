/*
 * Declares an internal class with an empty public constructor and no other members.
 */
using System.Security.Cryptography;
using System.Xml.Schema;
using System.Net.Http;
using System.Text.Json;
using TimerTaskClient.Properties;
using System.Drawing.Imaging;

namespace TimerTaskClient.Klassen.Communication
{
    internal class ServerCom
    {


        public ServerCom()
        {

        }


    }


}
