/*
 * Holds a settable message as a WComp bean property and, when sendSMS is invoked, passes that
 * stored text to SMS_API for sending.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Xml.Serialization;
using WComp;


namespace WComp.Beans
{
    [Bean(Category = "SmartDrying")]
    public class SMS_Bean
    {
        private String message;

        public String Message
        {
            get { return message;}
            set { message = value;}
        
        }

        public void sendSMS(bool toSend)
        {
            SMS.SMS_API.sendMessage(message);
        }
    }
}
