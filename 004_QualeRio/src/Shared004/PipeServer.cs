using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Pipes;

// One copy for both program versions (MotionBuilder4's formReadDll and QualeRio's DLL logger): the device kind and the
// program's log are handed in by the caller.
namespace Shared004
{
    /// <summary>
    /// Named pipe server that takes in driver debug log text and raises PipeMessage for each block
    /// it reads.
    /// </summary>
    public class PipeServer : IDisposable
    {
        // delegate 생성한 객체 보관
        public event Action<string> PipeMessage;
        readonly Action<string, string> report;    // the program's log: (where, message)
        string pipeName; //파이프 명
        PipeDirection pipeDirection; //파이프 방향
        NamedPipeServerStream pipeServer; // 이름있는파이프
        byte[] buffer; //정보를 저장하기 위한 변수
        string log; // 여기에 수신받은 로그를 저장 //DLL로부터 받아옴
        private bool isRetry = false;
        //ECAT 로그
        private byte[] writeBuffer = new byte[1];
        private int receiveData = 0;

        /// <summary>
        /// PipeServer 생성자
        /// </summary>
        public PipeServer(bool isEtherCAT, Action<string, string> report)
        {
            this.report = report;
            // EtherCAT uses its own two-way pipe because the server writes a one-byte "A" request
            // back after each read; the other buses only send.
            if (!isEtherCAT)
            {
                this.pipeDirection = PipeDirection.In;
                this.pipeName = "WelredexDebugLoggingPipe";
            }
            else
            {
                this.pipeDirection = PipeDirection.InOut;
                this.pipeName = "TelmeTro_LogViewer";
                this.writeBuffer = System.Text.Encoding.ASCII.GetBytes("A");
            }
        }

        /// <summary>
        /// pipeServer 소멸
        /// </summary>
        public void Dispose()
        {
            if (this.pipeServer != null)
            {
                this.pipeServer.Close();
                this.pipeServer = null;
            }
        }

        /// <summary>
        /// pipeServer 실행
        /// </summary>
        public void Listen()
        {
            try
            {
                // Up to 254 server instances; asynchronous mode is needed for
                // BeginWaitForConnection.
                this.pipeServer = new NamedPipeServerStream(pipeName, pipeDirection, 254, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                this.pipeServer.BeginWaitForConnection(new AsyncCallback(WaitForConnectionCallBack), this.pipeServer);
            }
            catch (IOException exception)
            {
                // After an IOException the pipe is closed and Listen is tried one more time; a
                // second failure is logged and the retry flag is cleared.
                if (!this.isRetry)
                {
                    if (this.pipeServer != null)
                    {
                        this.pipeServer.Close();
                        this.isRetry = true;
                        this.Listen();
                    }
                }
                else
                {
                    this.isRetry = false;
                    report("Listen", exception.Message);
                }
            }
            catch (Exception exception)
            {
                report("Listen", exception.Message);
            }
        }

        /// <summary>
        /// 비동기식으로 연결
        /// </summary>
        /// <param name="iar"></param>
        private void WaitForConnectionCallBack(IAsyncResult iar)
        {
            try
            {
                #region ECAT
                //ECAT
                pipeServer.EndWaitForConnection(iar);

                while (true)
                {
                    this.buffer = new byte[4096];
                    // A read of 0 bytes means the client has disconnected, and the loop ends.
                    this.receiveData = pipeServer.Read(this.buffer, 0, this.buffer.Length);
                    if (this.receiveData == 0) break;

                    // The whole 4096-byte buffer is decoded, not only receiveData bytes, so a
                    // short message carries trailing NUL characters.
                    this.log = System.Text.Encoding.UTF8.GetString(this.buffer);
                    // The event is raised with no null check, so it needs a subscriber before a
                    // client connects.
                    this.PipeMessage(this.log);

                    //req
                    this.pipeServer.Write(this.writeBuffer, 0, 1);
                }

                //while 문을 나가면 닫고, 다시 연결.
                if (this.pipeServer != null)
                {
                    this.pipeServer.Close();
                    // The new instance always opens InOut, whatever direction the constructor
                    // chose.
                    this.pipeServer = new NamedPipeServerStream(this.pipeName, PipeDirection.InOut, 254, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
                    this.pipeServer.BeginWaitForConnection(new AsyncCallback(WaitForConnectionCallBack), this.pipeServer);
                }
                #endregion
            }
            catch (Exception exp)
            {
                report("WaitForConnectionCallBack", exp.Message);
            }
        }
    }
}
