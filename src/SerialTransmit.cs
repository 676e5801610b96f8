namespace IonizerSupportSoftware
{
    using System;
    using System.Collections.Generic;
    using System.IO.Ports;
	
	/// <summary>
	/// Serial transmission class
	/// </summary>
    public class SerialTransmit
    {
        /// <summary>
        /// Re-transmit frequency
        /// </summary>
        public const int RETRY_VALUE = 3;

		/// <summary>
		/// Send end flag
		/// </summary>
        private bool send_end = true;
		
		/// <summary>
		/// Send command queue
		/// </summary>
        private System.Collections.Queue set_write_list = new System.Collections.Queue();

        /// <summary>
        /// Command item structure
        /// </summary>
        public struct CommandModel
        {
            /// <summary>
            /// The table only uses 0, 1 or 2 for operand.
            /// </summary>
            public CommandData commandID;
            public string command;
            public int operand;
            /// <summary>
            /// 500 for most commands, 1000 for ?RV and ?ALLDIO, 2000 for the three initialise
            /// commands, and 100 for Non.
            /// </summary>
            public int timeout;

            /// <summary>
            /// Copies the four values as given. No checks are made.
            /// </summary>
            public CommandModel(CommandData commandID, string command, int operand, int timeout)
            {
                this.commandID = commandID;
                this.command = command;
                this.operand = operand;
                this.timeout = timeout;
            }
        }

        /// <summary>
        /// Command table
        /// </summary>
        public CommandModel[] command_model = new CommandModel[(int)CommandData.Num]{
            new CommandModel(CommandData.ReadVer, "?VER", 0, 500),
            new CommandModel(CommandData.ReadType, "?TYPE", 0, 500),
            new CommandModel(CommandData.ReadWidth, "?WIDTH", 0, 500),
            new CommandModel(CommandData.ReadOutv1, "?OUTV 1", 0, 500),
            new CommandModel(CommandData.ReadOutv2, "?OUTV 2", 0, 500),
            new CommandModel(CommandData.ReadOutv3, "?OUTV 3", 0, 500),
            new CommandModel(CommandData.ReadOutvNon, "?OUTV 1", 0, 500),
            new CommandModel(CommandData.ReadOutvAndCleaning, "?ALLSENCLEAN", 0, 500),
            new CommandModel(CommandData.ReadTimer, "?CLEANING", 0, 500),
            new CommandModel(CommandData.ReadParameter, "?PRM", 1, 500),
            new CommandModel(CommandData.ReadError, "?ERR", 1, 500),
            new CommandModel(CommandData.ReadErrorAll, "?ALLERROR", 0, 500),
            new CommandModel(CommandData.ReadRevisionData, "?RV", 0, 1000),
            new CommandModel(CommandData.ReadInPort0, "?DI 0", 0, 500),
            new CommandModel(CommandData.ReadInPort1, "?DI 1", 0, 500),
            new CommandModel(CommandData.ReadInPort3, "?DI 3", 0, 500),
            new CommandModel(CommandData.ReadInPort4, "?DI 4", 0, 500),
            new CommandModel(CommandData.ReadInPort5, "?DI 5", 0, 500),
            new CommandModel(CommandData.ReadInPort6, "?DI 6", 0, 500),
            new CommandModel(CommandData.ReadOutPort0, "?DO 0", 0, 500),
            new CommandModel(CommandData.ReadOutPort1, "?DO 1", 0, 500),
            new CommandModel(CommandData.ReadOutPort2, "?DO 2", 0, 500),
            new CommandModel(CommandData.ReadInOutPortAll, "?ALLDIO", 0, 1000),
            new CommandModel(CommandData.ReadSensorTotalType, "?SENTYPE", 1, 500),
			new CommandModel(CommandData.OutOutPort0, "DO 0,", 1, 500),
            new CommandModel(CommandData.OutOutPort1, "DO 1,", 1, 500),
            new CommandModel(CommandData.OutOutPort2, "DO 2,", 1, 500),
			new CommandModel(CommandData.OutOutPort6, "DO 6,", 1, 500),
            new CommandModel(CommandData.SetParameter, "WPRM", 2, 500),
            new CommandModel(CommandData.SetRevisionDutyAndVoltage, "WPRM", 2, 500),
			new CommandModel(CommandData.TemporarySetParameter, "PRC", 2, 500),
            new CommandModel(CommandData.RemainderVoltage, "RVSET", 1, 500),
            new CommandModel(CommandData.SetMode, "SETMODE", 1, 500),
            new CommandModel(CommandData.SetStartMode, "STARTMODE", 1, 500),
			new CommandModel(CommandData.SetZero, "ZERO", 1, 500),
            new CommandModel(CommandData.Start_RevisionMode, "SREVISION", 0, 500),
            new CommandModel(CommandData.End_RevisionMode, "EREVISION", 0, 500),
            new CommandModel(CommandData.Clear_RevisionData, "CREVISION", 0, 500),
            new CommandModel(CommandData.InitTimer, "ITIME", 0, 2000),
            new CommandModel(CommandData.InitParameter, "IPRM", 0, 2000),
            new CommandModel(CommandData.InitError, "IERR", 0, 2000),
            new CommandModel(CommandData.Non, "", 0, 100),
        };

		
		/// <summary>
		/// Transmit data structure
		/// </summary>
        public struct WriteData
        {
            /// <summary>
            /// SetWriteData never sets time_out or retry, so queued entries carry 0 in both.
            /// </summary>
            public CommandData commandID;
            public int operand1;
            public int operand2;
            public int operand3;
            public int time_out;
            public int retry;
            public bool message;
            public bool bar_start;
            public bool bar_stop;
            public bool set_data_start;
            public bool set_data_stop;
        }
		
		
		/// <summary>
		/// Send command item category
		/// </summary>
		public enum CommandData
		{
			/// <summary>
			/// Version request
			/// </summary>
			ReadVer = 0,
			/// <summary>
			/// Model request
			/// </summary>
			ReadType,
			/// <summary>
			/// Clean width request
			/// </summary>
			ReadWidth,
			/// <summary>
			/// Duty ratio 1 and high side output voltage request
			/// </summary>
			ReadOutv1,
			/// <summary>
			/// Duty ratio 2 and high side output voltage request
			/// </summary>
			ReadOutv2,
			/// <summary>
			/// Duty ratio 3 and high side output voltage request
			/// </summary>
			ReadOutv3,
			/// <summary>
			/// Duty ratio auto and high side output voltage request
			/// </summary>
			ReadOutvNon,
			/// <summary>
			/// Clean and high side output voltage request
			/// </summary>
			ReadOutvAndCleaning,
			/// <summary>
			/// Clean duty ratio cycle and remaining cycle request
			/// </summary>
			ReadTimer,
			/// <summary>
			/// Set parameter request
			/// </summary>
			ReadParameter,
			/// <summary>
			/// Error field request
			/// </summary>
			ReadError,
			/// <summary>
			/// All error request
			/// </summary>
			ReadErrorAll,
			/// <summary>
			/// Revision information data request
			/// </summary>
			ReadRevisionData,
			/// <summary>
			/// Digital input port 0 state request
			/// </summary>
			ReadInPort0,
			/// <summary>
			/// Digital input port 1 state request
			/// </summary>
			ReadInPort1,
			/// <summary>
			/// Digital input port 3 state request
			/// </summary>
			ReadInPort3,
			/// <summary>
			/// Digital input port 4 state request
			/// </summary>
			ReadInPort4,
			/// <summary>
			/// Digital input port 5 state request
			/// </summary>
			ReadInPort5,
			/// <summary>
			/// Digital input port 6 state request
			/// </summary>
			ReadInPort6,
			/// <summary>
			/// Digital output port 0 state request
			/// </summary>
			ReadOutPort0,
			/// <summary>
			/// Digital output port 1 state request
			/// </summary>
			ReadOutPort1,
			/// <summary>
			/// Digital output port 2 state request
			/// </summary>
			ReadOutPort2,
			/// <summary>
			/// Digital input and output port state request
			/// </summary>
			ReadInOutPortAll,
			/// <summary>
			/// Sensor model request
			/// </summary>
			ReadSensorTotalType,
			/// <summary>
			/// Digital output port 0 output request
			/// </summary>
			OutOutPort0,
			/// <summary>
			/// Digital output port1 output request
			/// </summary>
			OutOutPort1,
			/// <summary>
			/// Digital output port2 output request
			/// </summary>
			OutOutPort2,
			/// <summary>
			/// Digital output port 6 output request
			/// </summary>
			OutOutPort6,
			/// <summary>
			/// Set parameters request
			/// </summary>
			SetParameter,
			/// <summary>
			/// Duty ratio and high side output voltage settings request
			/// </summary>
			SetRevisionDutyAndVoltage,
			/// <summary>
			/// Temporary set parameter request
			/// </summary>
			TemporarySetParameter,
			/// <summary>
			/// Remaining voltage setting request
			/// </summary>
			RemainderVoltage,
			/// <summary>
			/// Control mode setting request
			/// </summary>
			SetMode,
			/// <summary>
			/// Start mode setting request
			/// </summary>
			SetStartMode,
			/// <summary>
			/// Reset output and running time
			/// </summary>
			SetZero,
			/// <summary>
			/// Amendment of field strength starting request
			/// </summary>
			Start_RevisionMode,
			/// <summary>
			/// Amendment of field strength ending request
			/// </summary>
			End_RevisionMode,
			/// <summary>
			/// Amendment of field strength data clearing request
			/// </summary>
			Clear_RevisionData,
			/// <summary>
			/// Operation time initialization
			/// </summary>
			InitTimer,
			/// <summary>
			/// Parameter initialization request
			/// </summary>
			InitParameter,
			/// <summary>
			/// Error and active hold initialization
			/// </summary>
			InitError,
			/// <summary>
			/// No
			/// </summary>
			Non,
			/// <summary>
			/// Count marker, not a command. It must stay last: it sizes command_model, which holds
			/// 42 rows for members 0 to 41.
			/// </summary>
			Num,
		};
		

		/// <summary>
		/// Set send data
		/// </summary>
        /// <param name="command">Command item</param>
        /// <param name="data1">Operand 1</param>
        /// <param name="data2">Operand 2</param>
        /// <param name="data3">Operand 3</param>
        /// <param name="message">True: Send use  False:Other use</param>
        /// <param name="bar_start">Start bar display request</param>
        /// <param name="bar_stop">End bar down request</param>
        /// <param name="set_data_start">Setting interlock with occurred request</param>
        /// <param name="set_data_stop">Setting interlock with deleted request</param>
        public void SetWriteData(CommandData command, int data1, int data2,
                                 int data3, bool message, bool bar_start,
							     bool bar_stop, bool set_data_start, bool set_data_stop)
        {
            // A new struct starts with every field at 0 or false, which is why time_out and retry
            // stay 0.
            WriteData data = new WriteData();
            data.commandID = command;
            data.operand1 = data1;
            data.operand2 = data2;
            data.operand3 = data3;
            data.message = message;
            data.bar_start = bar_start;
            data.bar_stop = bar_stop;
            data.set_data_start = set_data_start;
            data.set_data_stop = set_data_stop;
            // The non-generic Queue stores the struct boxed, so later changes to data do not
            // affect the queued copy.
            this.set_write_list.Enqueue(data);
        }
		

		/// <summary>
		/// Send data retrieval
		/// </summary>
        /// <returns>Send data</returns>
        public WriteData GetWriteCommand()
        {
            // Dequeue throws InvalidOperationException on an empty queue, so callers check
            // CheckWriteCommand first. The cast unboxes a copy.
            return (WriteData)this.set_write_list.Dequeue();
        }


		/// <summary>
		/// Send command existence confirmation
		/// </summary>
        /// <returns>True:Exist false:Not exist</returns>
        public bool CheckWriteCommand()
        {
            // Count is tested first because Peek also throws on an empty queue.
            if(this.set_write_list.Count != 0)
            {
                // Only entries queued by SetWriteData reach this point, and those are boxed
                // structs, never null.
                if((this.set_write_list.Peek() != null) && (this.send_end == true))
                {
                    return true;
                }
            }

            return false;
        }
		
		
		/// <summary>
		/// Erase all queued send commands
		/// </summary>
        public void WriteCommandErase()
        {
            // Drops every pending command unsent. A following GetWriteCommand would throw until
            // something is queued again.
            this.set_write_list.Clear();
        }
		
    }
}
