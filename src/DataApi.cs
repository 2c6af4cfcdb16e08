namespace CANBusPCI9820ITest
{
    /// <summary>
    /// To pass data between other form by public class, you can also use define delegate
    /// </summary>
    public class DataApi
    {
        /// <summary>
        /// Byte codes for CAN channel, baud rate, filter, work mode, send type and frame format.
        /// Baud codes run 0, 1, 2 for 125K, 250K and 500K.
        /// </summary>
        public class CanInti
        {
            public const byte cCAN_Index_0 = 0x00;
            public const byte cCAN_Index_1 = 0x01;
            public const byte cCAN_Index_2 = 0x02;
            public const byte cCAN_Index_3 = 0x03;
            public const byte cCAN_Index_4 = 0x04;
            public const byte cCAN_Index_5 = 0x05;
            public const byte cCAN_Index_6 = 0x06;

            //CAN通道通道
            public const byte cCAN_Chnl_0 = 0x00;	//CAN通道1
            public const byte cCAN_Chnl_1 = 0x01;	//CAN通道2
            
            //CAN波特率
            public const byte cCAN_Baud_125K = 0x00;    //125k
            public const byte cCAN_Baud_250K = 0x01;	//250k
            public const byte cCAN_Baud_500K = 0x02; //500k

            //CAN滤波方式
            public const byte cSingle_Filter = 0x00;	//单滤波
            public const byte cDouble_Filter = 0x01;	//双滤波
            
            //CAN工作模式
            public const byte cNormal_Mode = 0x00;	//正常模式
            public const byte cLister_Mode = 0x01;  //侦听模式
            
            //CAN发送方式
            public const byte cNormal_Send = 0x00;		//正常发送
            public const byte cSingle_Send = 0x01;		//单次发送
            public const byte cSend_Rec_Back = 0x02;	//发送接收
            public const byte cSingle_SendBack = 0x03;  //单发自收
            
            //CAN帧格式
            public const byte cData_Frame = 0x00;		//数据帧
            public const byte cRemote_Frame = 0x01;	    //远端帧

        }

        //DCDC在线升级参数
        public class CanBurnData
        {
            /// <summary>
            /// Static, so one value is shared by every form in the process.
            /// </summary>
            public static byte BurnMode_Num=0;            //模式选择值
            public static byte BurnInquiry_Num=0;         //复选框状态值
        }
        //按钮参数-foe password
        public class MenuIndex
        {
            /// <summary>
            /// 0 means no screen is open. 1 means the password window, the monitor or the upgrade
            /// screen holds the slot. Whatever holds it must set it back to 0 when it closes, or
            /// both menu items keep refusing.
            /// </summary>
            public static byte FormIndex=0;                //菜单界面索引
        }

    }
}
