/*
 * Drives a serial-connected four-channel LED controller from a Windows Forms panel. Button1 opens
 * the port at 9600 8N1 and sends a 'p' probe; once a "70" reply sets OK, it requests version,
 * status, hour counters, temperatures and lamp state, then pushes the current slider intensities.
 * Three timers share the connection: Timer1 pulls bytes into ReceiveBuff as hex text so RX_data
 * can consume one frame per tick, Timer3 polls counters and temperatures and sends any slider
 * change flagged by the Scroll handlers, and Timer2 restarts the application when the port is
 * found closed. Slider values and the Memorize choice are kept in config.ini next to the
 * executable through the kernel32 profile-string API; they are loaded in Form1_Load and saved on
 * disconnect or close. Outgoing frames are written as comma-separated hex bytes and turned into
 * raw characters by HexStringToAsciiString.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Thread = System.Threading.Thread;

namespace LANRARIX;

[DesignerGenerated]
public partial class Form1 : Form
{
    /// <summary>
    /// Shared 1024-character result buffer for every GetPrivateProfileString call. Each read
    /// overwrites it, so its text must be used before the next read.
    /// </summary>
    private StringBuilder sKeyValue;

    /// <summary>
    /// Capacity passed to the API together with sKeyValue. The constructor sets it equal to the
    /// builder's capacity so the API never writes past the buffer.
    /// </summary>
    private uint nSize;

    /// <summary>
    /// INI path next to the executable. Form1_Load creates the file with defaults through
    /// Write_init when it is missing.
    /// </summary>
    private string sinifilename = Application.StartupPath + "\\config.ini";

    /// <summary>
    /// Handshake flag, set to 1 when RX_data sees a "70" frame; 'p' is byte 0x70, the same code the
    /// connect probe sends. The connect path, the disconnect prompt and the save-on-close logic all
    /// branch on it. It returns to 0 on disconnect, on a failed connect and in Timer2_Tick.
    /// </summary>
    private byte OK;

    /// <summary>
    /// Received bytes as uppercase hex text, two characters per byte, so bytes 0x52 0x01 become
    /// "5201". GetCode appends to the end and RX_data trims consumed frames from the front.
    /// </summary>
    private string ReceiveBuff;

    /// <summary>
    /// Two-hex-character code of the frame RX_data is waiting to complete. When it is empty, the
    /// next code is taken from the front of ReceiveBuff.
    /// </summary>
    private string COMBUF;

    private long adder_buf;

    /// <summary>
    /// Scratch value holding the most recently decoded payload field.
    /// </summary>
    private int data_buf;

    /// <summary>
    /// Counts port names added to ComboBox1. It grows on every enumeration and nothing resets it.
    /// </summary>
    private int Temp_COM;

    private bool Com_Port_Flag;

    /// <summary>
    /// Cleared by a "52" frame with status 1 or 2. While it is false, Timer3 forces the lamp off on
    /// any tick where the lamp is marked on.
    /// </summary>
    private bool No_Error_Flag;

    /// <summary>
    /// Lamp state as this program believes it. Button2_Click and "57" replies set it, and it is
    /// checked before an off frame is sent on disconnect, close or error.
    /// </summary>
    private bool Lamp_SW_Flag;

    /// <summary>
    /// Pending-send flags for channels 1 to 4. A Scroll handler sets one and Timer3_Tick sends that
    /// slider's current value, then clears the flag. Several scroll steps within one 300 ms tick
    /// therefore go out as a single frame carrying the last value.
    /// </summary>
    private bool CH1_T;

    private bool CH2_T;

    private bool CH3_T;

    private bool CH4_T;

    /// <summary>
    /// Set by the ALL slider or by checking CheckBox4. Timer3_Tick then writes TrackBar4's value to
    /// all four channels.
    /// </summary>
    private bool ALL_T;

    /// <summary>
    /// Font family loaded by Resources_font and applied to the controls in Form1_Load.
    /// </summary>
    private FontFamily mff;

    private IContainer components;

    /// <summary>
    /// Backing fields for the control properties. Assigning through a property, as
    /// InitializeComponent does, detaches the event handler from the old control and attaches it to
    /// the new one. Setting the field directly would leave the handlers unhooked.
    /// </summary>
    [AccessedThroughProperty("GroupBox5")]
    private GroupBox _GroupBox5;

    [AccessedThroughProperty("Label7")]
    private Label _Label7;

    [AccessedThroughProperty("Label6")]
    private Label _Label6;

    [AccessedThroughProperty("Label11")]
    private Label _Label11;

    [AccessedThroughProperty("Label12")]
    private Label _Label12;

    [AccessedThroughProperty("GroupBox3")]
    private GroupBox _GroupBox3;

    [AccessedThroughProperty("Label3")]
    private Label _Label3;

    [AccessedThroughProperty("TrackBar3")]
    private TrackBar _TrackBar3;

    [AccessedThroughProperty("Label2")]
    private Label _Label2;

    [AccessedThroughProperty("TrackBar2")]
    private TrackBar _TrackBar2;

    [AccessedThroughProperty("Label1")]
    private Label _Label1;

    [AccessedThroughProperty("TrackBar1")]
    private TrackBar _TrackBar1;

    [AccessedThroughProperty("GroupBox2")]
    private GroupBox _GroupBox2;

    [AccessedThroughProperty("Button2")]
    private Button _Button2;

    [AccessedThroughProperty("GroupBox1")]
    private GroupBox _GroupBox1;

    [AccessedThroughProperty("ComboBox1")]
    private ComboBox _ComboBox1;

    [AccessedThroughProperty("GroupBox4")]
    private GroupBox _GroupBox4;

    [AccessedThroughProperty("Label32")]
    private Label _Label32;

    [AccessedThroughProperty("Label31")]
    private Label _Label31;

    [AccessedThroughProperty("Label30")]
    private Label _Label30;

    [AccessedThroughProperty("Label29")]
    private Label _Label29;

    [AccessedThroughProperty("Label28")]
    private Label _Label28;

    [AccessedThroughProperty("Label27")]
    private Label _Label27;

    [AccessedThroughProperty("Label25")]
    private Label _Label25;

    [AccessedThroughProperty("Label24")]
    private Label _Label24;

    [AccessedThroughProperty("Label22")]
    private Label _Label22;

    [AccessedThroughProperty("Label21")]
    private Label _Label21;

    /// <summary>
    /// SerialPort1 has no DataReceived handler. Input is pulled on the UI thread by Timer1_Tick
    /// through ReadExisting.
    /// </summary>
    [AccessedThroughProperty("SerialPort1")]
    private SerialPort _SerialPort1;

    /// <summary>
    /// Timer1 is set to 1 ms in InitializeComponent and drives receiving. Timer3 (300 ms) polls and
    /// sends, and Timer2 (60 ms) watches for the port closing.
    /// </summary>
    [AccessedThroughProperty("Timer1")]
    private Timer _Timer1;

    [AccessedThroughProperty("Timer3")]
    private Timer _Timer3;

    [AccessedThroughProperty("Timer2")]
    private Timer _Timer2;

    [AccessedThroughProperty("Label4")]
    private Label _Label4;

    [AccessedThroughProperty("GroupBox6")]
    private GroupBox _GroupBox6;

    [AccessedThroughProperty("Label5")]
    private Label _Label5;

    [AccessedThroughProperty("Button1")]
    private Button _Button1;

    [AccessedThroughProperty("CheckBox4")]
    private CheckBox _CheckBox4;

    [AccessedThroughProperty("Label9")]
    private Label _Label9;

    [AccessedThroughProperty("Label8")]
    private Label _Label8;

    [AccessedThroughProperty("GroupBox7")]
    private GroupBox _GroupBox7;

    [AccessedThroughProperty("Label10")]
    private Label _Label10;

    [AccessedThroughProperty("TrackBar4")]
    private TrackBar _TrackBar4;

    [AccessedThroughProperty("Label15")]
    private Label _Label15;

    [AccessedThroughProperty("Label14")]
    private Label _Label14;

    [AccessedThroughProperty("Label13")]
    private Label _Label13;

    [AccessedThroughProperty("CheckBox1")]
    private CheckBox _CheckBox1;

    [AccessedThroughProperty("PictureBox1")]
    private PictureBox _PictureBox1;

    [AccessedThroughProperty("Label16")]
    private Label _Label16;

    [AccessedThroughProperty("Label17")]
    private Label _Label17;

    [AccessedThroughProperty("Label18")]
    private Label _Label18;

    [AccessedThroughProperty("Label19")]
    private Label _Label19;

    [AccessedThroughProperty("Label33")]
    private Label _Label33;

    [AccessedThroughProperty("Label34")]
    private Label _Label34;

    [AccessedThroughProperty("Label20")]
    private Label _Label20;

    [AccessedThroughProperty("TrackBar5")]
    private TrackBar _TrackBar5;

    [AccessedThroughProperty("Label35")]
    private Label _Label35;

    [AccessedThroughProperty("Label36")]
    private Label _Label36;

    [AccessedThroughProperty("Button4")]
    private Button _Button4;

    /// <summary>
    /// ANSI entry point. It copies the value of lpKeyName in section lpApplicationName into
    /// lpReturnedString, or lpDefault when the key or file is missing, truncated to nSize
    /// characters.
    /// </summary>
    [DllImport("kernel32", CharSet = CharSet.Ansi, EntryPoint = "GetPrivateProfileStringA", ExactSpelling = true, SetLastError = true)]
    public static extern uint GetPrivateProfileString([MarshalAs(UnmanagedType.LPStr)] string lpApplicationName, [MarshalAs(UnmanagedType.LPStr)] string lpKeyName, [MarshalAs(UnmanagedType.LPStr)] string lpDefault, [MarshalAs(UnmanagedType.LPStr)] StringBuilder lpReturnedString, uint nSize, [MarshalAs(UnmanagedType.LPStr)] string lpFileName);

    /// <summary>
    /// Writes or replaces one key; the file and the section are created when absent.
    /// </summary>
    [DllImport("kernel32", CharSet = CharSet.Ansi, EntryPoint = "WritePrivateProfileStringA", ExactSpelling = true, SetLastError = true)]
    public static extern uint WritePrivateProfileString([MarshalAs(UnmanagedType.LPStr)] string lpApplicationName, [MarshalAs(UnmanagedType.LPStr)] string lpKeyName, [MarshalAs(UnmanagedType.LPStr)] string lpString, [MarshalAs(UnmanagedType.LPStr)] string lpFileName);

    public Form1()
    {
        Load += Form1_Load;
        FormClosing += Form1_FormClosing;
        // Capacity 1024 matches nSize below, which is the limit passed to the API.
        sKeyValue = new StringBuilder(1024);
        nSize = 1024;
        Com_Port_Flag = false;
        // A "52" frame reporting an over-temperature error clears it.
        No_Error_Flag = true;
        Lamp_SW_Flag = false;
        CH1_T = false;
        CH2_T = false;
        CH3_T = false;
        CH4_T = false;
        ALL_T = false;
        InitializeComponent();
    }

    /// <summary>
    /// Extracts an embedded font resource to the temp folder and loads it. The resource name is
    /// font_name up to its first dot, passed through FileInfo.Name, so "x.ttf" looks up resource
    /// "x". The bytes are written to temp\font_name, overwriting any earlier copy, then added to a
    /// PrivateFontCollection whose first family is returned. On any failure, such as a missing
    /// resource or an IO error, the first installed font family is returned instead.
    /// </summary>
    public FontFamily Resources_font(string font_name)
    {
        byte[] fontBytes = null;
        PrivateFontCollection privateFontCollection = new PrivateFontCollection();
        InstalledFontCollection installedFontCollection = new InstalledFontCollection();
        string temp = My.MyProject.Computer.FileSystem.SpecialDirectories.Temp;
        FontFamily result;
        try
        {
            string name = new FileInfo(Strings.Split(font_name, ".")[0]).Name;
            fontBytes = (byte[])My.Resources.Resources.ResourceManager.GetObject(name);
            FileStream fileStream = new FileStream(temp + "\\" + font_name, FileMode.Create, FileAccess.ReadWrite);
            // If GetObject found no such resource, fontBytes is null and this line throws, so the
            // catch supplies the fallback.
            fileStream.Write(fontBytes, 0, fontBytes.Length);
            fileStream.Close();
            privateFontCollection.AddFontFile(temp + "\\" + font_name);
            result = privateFontCollection.Families[0];
        }
        catch (Exception ex)
        {
            // VB error bookkeeping: the exception is recorded in the Err object and cleared again
            // once the fallback is chosen.
            ProjectData.SetProjectError(ex);
            result = installedFontCollection.Families[0];
            ProjectData.ClearProjectError();
        }

        return result;
    }

    /// <summary>
    /// Loads INI settings into the form. KEY decides whether the clear-hours button is shown, and
    /// Memorize decides whether the five intensities come from the file or are all zero. Each value
    /// is read into the shared sKeyValue buffer and used before the next read overwrites it.
    /// </summary>
    public void Read_INI()
    {
        GetPrivateProfileString("User", "KEY", "", sKeyValue, nSize, sinifilename);
        if (Conversions.ToDouble(sKeyValue.ToString()) == 1.0)
        {
            Button4.Visible = true;
        }
        else
        {
            Button4.Visible = false;
        }

        GetPrivateProfileString("Data", "Memorize", "", sKeyValue, nSize, sinifilename);
        // An empty result means the key was absent, because "" is passed as the default.
        if (sKeyValue.ToString() != "")
        {
            // Conversions.ToBoolean accepts the "True"/"False" text that Write_INI stores.
            CheckBox1.Checked = Conversions.ToBoolean(sKeyValue.ToString());
        }
        else
        {
            CheckBox1.Checked = false;
        }

        if (CheckBox1.Checked)
        {
            GetPrivateProfileString("Intensity", "ALL", "", sKeyValue, nSize, sinifilename);
            if (sKeyValue.ToString() != "")
            {
                // Stored values go straight into sliders whose range is 0-100. Anything outside
                // that throws from Form1_Load.
                TrackBar4.Value = Conversions.ToInteger(sKeyValue.ToString());
                Label10.Text = Conversions.ToString(TrackBar4.Value);
            }
            else
            {
                TrackBar4.Value = 0;
                Label10.Text = Conversions.ToString(TrackBar4.Value);
            }

            // LED1 to LED3 map to TrackBar1 to TrackBar3 with Label1 to Label3. LED4 maps to
            // TrackBar5 and Label33.
            GetPrivateProfileString("Intensity", "LED1", "", sKeyValue, nSize, sinifilename);
            if (sKeyValue.ToString() != "")
            {
                TrackBar1.Value = Conversions.ToInteger(sKeyValue.ToString());
                Label1.Text = Conversions.ToString(TrackBar1.Value);
            }
            else
            {
                TrackBar1.Value = 0;
                Label1.Text = Conversions.ToString(TrackBar1.Value);
            }

            GetPrivateProfileString("Intensity", "LED2", "", sKeyValue, nSize, sinifilename);
            if (sKeyValue.ToString() != "")
            {
                TrackBar2.Value = Conversions.ToInteger(sKeyValue.ToString());
                Label2.Text = Conversions.ToString(TrackBar2.Value);
            }
            else
            {
                TrackBar2.Value = 0;
                Label2.Text = Conversions.ToString(TrackBar2.Value);
            }

            GetPrivateProfileString("Intensity", "LED3", "", sKeyValue, nSize, sinifilename);
            if (sKeyValue.ToString() != "")
            {
                TrackBar3.Value = Conversions.ToInteger(sKeyValue.ToString());
                Label3.Text = Conversions.ToString(TrackBar3.Value);
            }
            else
            {
                TrackBar3.Value = 0;
                Label3.Text = Conversions.ToString(TrackBar3.Value);
            }

            GetPrivateProfileString("Intensity", "LED4", "", sKeyValue, nSize, sinifilename);
            if (sKeyValue.ToString() != "")
            {
                TrackBar5.Value = Conversions.ToInteger(sKeyValue.ToString());
                Label33.Text = Conversions.ToString(TrackBar5.Value);
            }
            else
            {
                TrackBar5.Value = 0;
                Label33.Text = Conversions.ToString(TrackBar5.Value);
            }
        }
        else
        {
            // With Memorize off, any saved intensities are ignored and every slider starts at 0.
            TrackBar4.Value = 0;
            Label10.Text = Conversions.ToString(TrackBar4.Value);
            TrackBar1.Value = 0;
            Label1.Text = Conversions.ToString(TrackBar1.Value);
            TrackBar2.Value = 0;
            Label2.Text = Conversions.ToString(TrackBar2.Value);
            TrackBar3.Value = 0;
            Label3.Text = Conversions.ToString(TrackBar3.Value);
            TrackBar5.Value = 0;
            Label33.Text = Conversions.ToString(TrackBar5.Value);
        }
    }

    /// <summary>
    /// Saves the Memorize flag and the five slider values as text: ALL is TrackBar4 and LED4 is
    /// TrackBar5. User/KEY is left untouched.
    /// </summary>
    public void Write_INI()
    {
        WritePrivateProfileString("Data", "Memorize", Conversions.ToString(CheckBox1.Checked), sinifilename);
        WritePrivateProfileString("Intensity", "ALL", Conversions.ToString(TrackBar4.Value), sinifilename);
        WritePrivateProfileString("Intensity", "LED1", Conversions.ToString(TrackBar1.Value), sinifilename);
        WritePrivateProfileString("Intensity", "LED2", Conversions.ToString(TrackBar2.Value), sinifilename);
        WritePrivateProfileString("Intensity", "LED3", Conversions.ToString(TrackBar3.Value), sinifilename);
        WritePrivateProfileString("Intensity", "LED4", Conversions.ToString(TrackBar5.Value), sinifilename);
    }

    /// <summary>
    /// Resets the INI to defaults: Memorize off, all intensities 0. KEY keeps the value it has, or
    /// gets 0 (clear-hours button hidden) when the file has none.
    /// </summary>
    public void Write_init()
    {
        // Reading with default "0" and writing the result back keeps an existing KEY, or creates
        // it as "0" when missing.
        GetPrivateProfileString("User", "KEY", "0", sKeyValue, nSize, sinifilename);
        WritePrivateProfileString("User", "KEY", sKeyValue.ToString(), sinifilename);
        WritePrivateProfileString("Data", "Memorize", "False", sinifilename);
        WritePrivateProfileString("Intensity", "ALL", "0", sinifilename);
        WritePrivateProfileString("Intensity", "LED1", "0", sinifilename);
        WritePrivateProfileString("Intensity", "LED2", "0", sinifilename);
        WritePrivateProfileString("Intensity", "LED3", "0", sinifilename);
        WritePrivateProfileString("Intensity", "LED4", "0", sinifilename);
    }

    /// <summary>
    /// Waits about Count milliseconds while pumping the message loop. DoEvents lets Timer1 ticks
    /// and clicks run during the wait, which is how Button1_Click sees OK become 1 after sending
    /// the probe. Sleep(1) can last longer than 1 ms, so Count is only a lower bound.
    /// </summary>
    private void Delay(int Count)
    {
        for (int i = 1; i <= Count; i++)
        {
            Thread.Sleep(1);
            Application.DoEvents();
        }
    }

    /// <summary>
    /// Applies the embedded font, lists serial ports and sets every caption. It then disables the
    /// connection-dependent groups and restores settings from the INI, or writes a default INI when
    /// none exists. Sliders are zeroed first, so a missing file or Memorize off leaves them at 0.
    /// </summary>
    private void Form1_Load(object sender, EventArgs e)
    {
        mff = Resources_font("gnuolane_rg.ttf");
        GroupBox1.Font = new Font(mff, GroupBox1.Font.Size, GroupBox1.Font.Style);
        GroupBox2.Font = new Font(mff, GroupBox2.Font.Size, GroupBox2.Font.Style);
        GroupBox3.Font = new Font(mff, GroupBox3.Font.Size, GroupBox3.Font.Style);
        GroupBox4.Font = new Font(mff, GroupBox4.Font.Size, GroupBox4.Font.Style);
        GroupBox5.Font = new Font(mff, GroupBox5.Font.Size, GroupBox5.Font.Style);
        GroupBox6.Font = new Font(mff, GroupBox6.Font.Size, GroupBox6.Font.Style);
        ComboBox1.Font = new Font(mff, ComboBox1.Font.Size, ComboBox1.Font.Style);
        Button1.Font = new Font(mff, Button1.Font.Size, Button1.Font.Style);
        Button2.Font = new Font(mff, Button2.Font.Size, Button2.Font.Style);
        Button4.Font = new Font(mff, Button4.Font.Size, Button4.Font.Style);
        CheckBox1.Font = new Font(mff, CheckBox1.Font.Size, CheckBox1.Font.Style);
        CheckBox4.Font = new Font(mff, CheckBox4.Font.Size, CheckBox4.Font.Style);
        Label1.Font = new Font(mff, Label1.Font.Size, Label1.Font.Style);
        Label2.Font = new Font(mff, Label2.Font.Size, Label2.Font.Style);
        Label3.Font = new Font(mff, Label3.Font.Size, Label3.Font.Style);
        Label4.Font = new Font(mff, Label4.Font.Size, Label4.Font.Style);
        Label5.Font = new Font(mff, Label5.Font.Size, Label5.Font.Style);
        Label6.Font = new Font(mff, Label6.Font.Size, Label6.Font.Style);
        Label7.Font = new Font(mff, Label7.Font.Size, Label7.Font.Style);
        // Label8, the error-code text, gets a fixed 24 pt size instead of its designer size.
        Label8.Font = new Font(mff, 24f, Label8.Font.Style);
        Label9.Font = new Font(mff, Label9.Font.Size, Label9.Font.Style);
        Label10.Font = new Font(mff, Label10.Font.Size, Label10.Font.Style);
        Label11.Font = new Font(mff, Label11.Font.Size, Label11.Font.Style);
        Label12.Font = new Font(mff, Label12.Font.Size, Label12.Font.Style);
        Label13.Font = new Font(mff, Label13.Font.Size, Label13.Font.Style);
        Label14.Font = new Font(mff, Label14.Font.Size, Label14.Font.Style);
        Label15.Font = new Font(mff, Label15.Font.Size, Label15.Font.Style);
        Label16.Font = new Font(mff, Label16.Font.Size, Label16.Font.Style);
        Label17.Font = new Font(mff, Label17.Font.Size, Label17.Font.Style);
        Label18.Font = new Font(mff, Label18.Font.Size, Label18.Font.Style);
        Label19.Font = new Font(mff, Label19.Font.Size, Label19.Font.Style);
        Label20.Font = new Font(mff, Label20.Font.Size, Label20.Font.Style);
        Label21.Font = new Font(mff, Label21.Font.Size, Label21.Font.Style);
        Label22.Font = new Font(mff, Label22.Font.Size, Label22.Font.Style);
        Label24.Font = new Font(mff, Label24.Font.Size, Label24.Font.Style);
        Label25.Font = new Font(mff, Label25.Font.Size, Label25.Font.Style);
        Label27.Font = new Font(mff, Label27.Font.Size, Label27.Font.Style);
        Label28.Font = new Font(mff, Label28.Font.Size, Label28.Font.Style);
        Label29.Font = new Font(mff, Label29.Font.Size, Label29.Font.Style);
        Label30.Font = new Font(mff, Label30.Font.Size, Label30.Font.Style);
        Label31.Font = new Font(mff, Label31.Font.Size, Label31.Font.Style);
        Label32.Font = new Font(mff, Label32.Font.Size, Label32.Font.Style);
        Label33.Font = new Font(mff, Label33.Font.Size, Label33.Font.Style);
        Label34.Font = new Font(mff, Label34.Font.Size, Label34.Font.Style);
        Label35.Font = new Font(mff, Label35.Font.Size, Label35.Font.Style);
        Label36.Font = new Font(mff, Label36.Font.Size, Label36.Font.Style);
        // Port names come from the VB My.Computer.Ports helper. ComboBox1 is Sorted, so they
        // display alphabetically.
        foreach (string serialPortName in My.MyProject.Computer.Ports.SerialPortNames)
        {
            ComboBox1.Items.Add(serialPortName);
            Temp_COM++;
        }

        ReceiveBuff = "";
        GroupBox1.Text = "COM PORT Setup";
        Button1.Text = "ON/OFF";
        GroupBox6.Text = "PC Link Stauts";
        // GroupBox6, which holds the connect button, stays disabled until
        // ComboBox1_SelectedIndexChanged sees a port chosen.
        GroupBox6.Enabled = false;
        Label5.Text = "Offline";
        GroupBox2.Text = "LED Status";
        GroupBox2.Enabled = false;
        Button2.Text = "ON/OFF";
        Label4.Text = "OFF";
        CheckBox4.Checked = false;
        GroupBox3.Text = "Channel Intensity";
        TrackBar1.Value = 0;
        TrackBar2.Value = 0;
        TrackBar3.Value = 0;
        TrackBar5.Value = 0;
        Label1.Text = Conversions.ToString(TrackBar1.Value);
        Label2.Text = Conversions.ToString(TrackBar2.Value);
        Label3.Text = Conversions.ToString(TrackBar3.Value);
        Label33.Text = Conversions.ToString(TrackBar5.Value);
        GroupBox3.Enabled = false;
        GroupBox7.Text = "ALL Intensity";
        TrackBar4.Value = 0;
        Label10.Text = Conversions.ToString(TrackBar4.Value);
        // GroupBox7 sits at the same position as GroupBox3, and CheckBox4 shows one while hiding
        // the other.
        GroupBox7.Visible = false;
        GroupBox5.Text = "VER";
        Label11.Text = "Main ：";
        Label12.Text = "Panel：";
        Label6.Text = "";
        Label7.Text = "";
        GroupBox4.Text = "Information";
        Label21.Text = "Temp 1:";
        Label22.Text = "Temp 2:";
        Label24.Text = "    ℃";
        Label25.Text = "    ℃";
        Label27.Text = "Time 1:";
        Label28.Text = "Time 2:";
        Label29.Text = "Time 3:";
        Label36.Text = "Time 4:";
        Label30.Text = "     H";
        Label31.Text = "     H";
        Label32.Text = "     H";
        Label35.Text = "     H";
        Button4.Text = "Clear Time";
        // Button4 is enabled only after a successful connect. Whether it is visible is decided by
        // KEY in Read_INI.
        Button4.Enabled = false;
        Label9.Text = "Error Code ：";
        Label8.Text = "";
        Label9.Visible = false;
        Label8.Visible = false;
        Timer1.Enabled = false;
        Timer2.Enabled = false;
        Timer3.Enabled = false;
        // Read_INI runs after the captions and zeroing above, so saved intensities replace the
        // zeros.
        if (File.Exists(sinifilename))
        {
            Read_INI();
        }
        else
        {
            TrackBar4.Value = 0;
            Label10.Text = Conversions.ToString(TrackBar4.Value);
            CheckBox1.Checked = false;
            TrackBar1.Value = 0;
            Label1.Text = Conversions.ToString(TrackBar1.Value);
            TrackBar2.Value = 0;
            Label2.Text = Conversions.ToString(TrackBar2.Value);
            TrackBar3.Value = 0;
            Label3.Text = Conversions.ToString(TrackBar3.Value);
            TrackBar5.Value = 0;
            Label33.Text = Conversions.ToString(TrackBar5.Value);
            Write_init();
        }
    }

    /// <summary>
    /// Saves settings only after a successful handshake (OK == 1). With Memorize on they are
    /// written; with it off the user must confirm, No is the default button, and a No cancels the
    /// close. If the port is open, the timers stop first so no poll frame interleaves. The lamp is
    /// then switched off if marked on, "u" is sent and the port is closed.
    /// </summary>
    private void Form1_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (OK == 1)
        {
            if (!CheckBox1.Checked)
            {
                if (Interaction.MsgBox("您確定不儲存目前設定值嗎?", MsgBoxStyle.Critical | MsgBoxStyle.Question | MsgBoxStyle.YesNo | MsgBoxStyle.DefaultButton2, "錯誤訊息") == MsgBoxResult.No)
                {
                    // Cancelling keeps the form open with the port and timers untouched, because
                    // the shutdown steps below are skipped.
                    e.Cancel = true;
                    return;
                }

                // Not memorizing means the INI is rewritten with zeros, except User/KEY.
                Write_init();
            }
            else
            {
                Write_INI();
            }
        }

        // The port was never opened or is already closed, so there is nothing to send.
        if (!SerialPort1.IsOpen)
        {
            return;
        }

        Timer3.Stop();
        Timer2.Stop();
        Timer1.Stop();
        Button1.Enabled = false;
        // Dropping pending bytes keeps queued poll frames from going out ahead of the off frame.
        SerialPort1.DiscardInBuffer();
        SerialPort1.DiscardOutBuffer();
        if (Lamp_SW_Flag)
        {
            Label4.Text = "OFF";
            Lamp_SW_Flag = false;
            // "60,00,00" goes to the device as three bytes 0x60 0x00 0x00, the same off frame
            // Button2_Click sends.
            SerialPort1.Write(HexStringToAsciiString("60,00,00"));
        }

        // Short pauses surround the "u" byte; no reply is awaited before Close.
        Thread.Sleep(5);
        SerialPort1.Write("u");
        Thread.Sleep(5);
        Com_Port_Flag = false;
        No_Error_Flag = true;
        SerialPort1.Close();
        Label5.Text = "Offline";
        Button2.Enabled = false;
        ComboBox1.Enabled = true;
        Timer1.Enabled = false;
        Timer2.Enabled = false;
        Timer3.Enabled = false;
        Button1.Enabled = true;
    }

    /// <summary>
    /// Turns "60,00,01" into a three-character string with codes 0x60, 0x00 and 0x01. Each
    /// comma-separated field is parsed as a VB hex literal ("&amp;h4B" is 75) and converted with
    /// Chr, and empty fields are dropped, so "60,,01" gives two characters. Written through
    /// SerialPort1, whose Encoding is ISO-8859-1, each character goes out as the single byte of the
    /// same value.
    /// </summary>
    public string HexStringToAsciiString(string hexString)
    {
        string[] fields = hexString.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < fields.Length; i++)
        {
            fields[i] = Conversions.ToString(Strings.Chr(Conversions.ToInteger(string.Format("&h{0}", fields[i]))));
        }

        return string.Join(string.Empty, fields);
    }

    /// <summary>
    /// Receive loop body, run every 1 ms: append whatever has arrived, then parse at most one
    /// frame. Exceptions from either step, such as a closed port or a malformed hex field, are
    /// swallowed so the timer keeps running.
    /// </summary>
    private void Timer1_Tick(object sender, EventArgs e)
    {
        try
        {
            ReadString();
            RX_data();
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// Parses one frame from the front of ReceiveBuff. Two hex characters make one byte, so every
    /// length check counts characters: "52" needs 4 (code and status) and "53" needs 8 (code,
    /// channel and a 16-bit value). When too few have arrived, the case breaks without consuming
    /// anything and COMBUF keeps the code, so the frame completes on a later tick. A complete frame
    /// is removed with Strings.Mid, whose start position is 1-based.
    /// </summary>
    private void RX_data()
    {
        // With nothing buffered, the method returns without touching COMBUF.
        if (ReceiveBuff.Length == 0)
        {
            return;
        }

        // The code is latched once and cleared only after its frame is consumed or skipped.
        if (string.IsNullOrEmpty(COMBUF))
        {
            COMBUF = Strings.Left(ReceiveBuff, 2);
        }

        switch (COMBUF)
        {
            // One-byte reply with the same code as the 'p' probe. It sets the handshake flag that
            // Button1_Click waits for.
            case "70":
                {
                    adder_buf = 0L;
                    data_buf = 0;
                    COMBUF = "";
                    ReceiveBuff = Strings.Mid(ReceiveBuff, 3);
                    OK = 1;
                    break;
                }
            // One-byte reply, consumed without action. Button4_Click sends '0', which is byte
            // 0x30.
            case "30":
                {
                    adder_buf = 0L;
                    data_buf = 0;
                    COMBUF = "";
                    ReceiveBuff = Strings.Mid(ReceiveBuff, 3);
                    break;
                }
            // A code byte plus 14 text bytes, 30 hex characters in all. Positions 3, 5 and so on
            // up to 29 hold the 14 bytes, each turned back into a character for Label6.
            case "50":
                {
                    if (ReceiveBuff.Length < 30)
                    {
                        break;
                    }

                    // The label is cleared first so that repeated replies replace the text rather
                    // than append to it.
                    Label6.Text = "";
                    for (int n = 1; n <= 14; n++)
                    {
                        data_buf = Convert.ToInt32(Strings.Mid(ReceiveBuff, 1 + 2 * n, 2), 16);
                        Label6.Text += Conversions.ToString(Strings.Chr(data_buf));
                    }

                    // A reply starting with "E340" hides the second line of the version box,
                    // Label12 and Label7.
                    string versionPrefix = Strings.Mid(Label6.Text, 1, 4);
                    if (versionPrefix == "E340")
                    {
                        Label7.Visible = false;
                        Label12.Visible = false;
                    }
                    else
                    {
                        Label7.Visible = true;
                        Label12.Visible = true;
                    }

                    // Position 31 skips the 30 characters just read.
                    ReceiveBuff = Strings.Mid(ReceiveBuff, 31);
                    COMBUF = "";
                    break;
                }
            case "51":
                {
                    if (ReceiveBuff.Length < 30)
                    {
                        break;
                    }

                    Label7.Text = "";
                    for (int n = 1; n <= 14; n++)
                    {
                        data_buf = Convert.ToInt32(Strings.Mid(ReceiveBuff, 1 + 2 * n, 2), 16);
                        Label7.Text += Conversions.ToString(Strings.Chr(data_buf));
                    }

                    ReceiveBuff = Strings.Mid(ReceiveBuff, 31);
                    COMBUF = "";
                    break;
                }
            case "52":
                {
                    if (ReceiveBuff.Length < 4)
                    {
                        break;
                    }

                    // The status byte follows the code: "5201" is status 1 and "5202" is status 2.
                    data_buf = Convert.ToInt32(Strings.Mid(ReceiveBuff, 3, 2), 16);
                    // Status 1 or 2 clears No_Error_Flag. Timer3_Tick then turns the lamp off, and
                    // the lamp and intensity groups stay disabled. They are enabled again only by
                    // reconnecting.
                    if (data_buf == 1)
                    {
                        No_Error_Flag = false;
                        Label8.Text = "  0x01   (Temp1 Over)";
                        Label9.Visible = true;
                        Label8.Visible = true;
                        GroupBox2.Enabled = false;
                        GroupBox3.Enabled = false;
                        GroupBox7.Enabled = false;
                    }
                    else if (data_buf == 2)
                    {
                        No_Error_Flag = false;
                        Label8.Text = "  0x02   (Temp2 Over)";
                        Label9.Visible = true;
                        Label8.Visible = true;
                        GroupBox2.Enabled = false;
                        GroupBox3.Enabled = false;
                        GroupBox7.Enabled = false;
                    }
                    else
                    {
                        Label9.Visible = false;
                        Label8.Visible = false;
                        // Any other status, including 0, sets No_Error_Flag back to true.
                        No_Error_Flag = true;
                        Label8.Text = "   0x00   (No  error)";
                    }

                    // Position 5 skips the four characters of code and status.
                    ReceiveBuff = Strings.Mid(ReceiveBuff, 5);
                    COMBUF = "";
                    break;
                }
            case "53":
                {
                    if (ReceiveBuff.Length < 8)
                    {
                        break;
                    }

                    // A channel byte at position 3 is followed by a 16-bit big-endian count at
                    // positions 5 to 8. For example, "5301012C" is channel 1 with 0x012C = 300.
                    byte channel = Convert.ToByte(Strings.Mid(ReceiveBuff, 3, 2), 16);
                    data_buf = Convert.ToUInt16(Strings.Mid(ReceiveBuff, 5, 4), 16);
                    string text = Conversions.ToString(data_buf);
                    // Right-aligns the count in five characters before the "H": 300 becomes "
                    // 300H" and 7 becomes "    7H". Five-digit counts, up to 65535, get no
                    // padding. Channels other than 1 to 4 are consumed without display.
                    if (channel == 1)
                    {
                        if (text.Length == 1)
                        {
                            text = "    " + text + "H";
                        }
                        else if (text.Length == 2)
                        {
                            text = "   " + text + "H";
                        }
                        else if (text.Length == 3)
                        {
                            text = "  " + text + "H";
                        }
                        else if (text.Length == 4)
                        {
                            text = " " + text + "H";
                        }
                        else
                        {
                            text += "H";
                        }

                        Label30.Text = text;
                    }
                    else if (channel == 2)
                    {
                        if (text.Length == 1)
                        {
                            text = "    " + text + "H";
                        }
                        else if (text.Length == 2)
                        {
                            text = "   " + text + "H";
                        }
                        else if (text.Length == 3)
                        {
                            text = "  " + text + "H";
                        }
                        else if (text.Length == 4)
                        {
                            text = " " + text + "H";
                        }
                        else
                        {
                            text += "H";
                        }

                        Label31.Text = text;
                    }
                    else if (channel == 3)
                    {
                        if (text.Length == 1)
                        {
                            text = "    " + text + "H";
                        }
                        else if (text.Length == 2)
                        {
                            text = "   " + text + "H";
                        }
                        else if (text.Length == 3)
                        {
                            text = "  " + text + "H";
                        }
                        else if (text.Length == 4)
                        {
                            text = " " + text + "H";
                        }
                        else
                        {
                            text += "H";
                        }

                        Label32.Text = text;
                    }
                    else if (channel == 4)
                    {
                        if (text.Length == 1)
                        {
                            text = "    " + text + "H";
                        }
                        else if (text.Length == 2)
                        {
                            text = "   " + text + "H";
                        }
                        else if (text.Length == 3)
                        {
                            text = "  " + text + "H";
                        }
                        else if (text.Length == 4)
                        {
                            text = " " + text + "H";
                        }
                        else
                        {
                            text += "H";
                        }

                        Label35.Text = text;
                    }

                    // Position 9 skips the eight characters of this frame.
                    ReceiveBuff = Strings.Mid(ReceiveBuff, 9);
                    COMBUF = "";
                    break;
                }
            case "55":
                {
                    if (ReceiveBuff.Length < 6)
                    {
                        break;
                    }

                    // A sensor byte is followed by a signed temperature byte. "5501F6" is sensor 1
                    // at -10, because Convert.ToSByte reads 0xF6 as two's complement.
                    byte sensor = Convert.ToByte(Strings.Mid(ReceiveBuff, 3, 2), 16);
                    data_buf = Convert.ToSByte(Strings.Mid(ReceiveBuff, 5, 2), 16);
                    string text = Conversions.ToString(data_buf);
                    // Pads to four characters before the unit: 25 becomes "  25℃" and -10 becomes
                    // " -10℃". Sensors other than 1 and 2 are consumed without display.
                    if (sensor == 1)
                    {
                        if (text.Length == 1)
                        {
                            text = "   " + text + "℃";
                        }
                        else if (text.Length == 2)
                        {
                            text = "  " + text + "℃";
                        }
                        else if (text.Length == 3)
                        {
                            text = " " + text + "℃";
                        }
                        else
                        {
                            text += "℃";
                        }

                        Label24.Text = text;
                    }
                    else if (sensor == 2)
                    {
                        if (text.Length == 1)
                        {
                            text = "   " + text + "℃";
                        }
                        else if (text.Length == 2)
                        {
                            text = "  " + text + "℃";
                        }
                        else if (text.Length == 3)
                        {
                            text = " " + text + "℃";
                        }
                        else
                        {
                            text += "℃";
                        }

                        Label25.Text = text;
                    }

                    ReceiveBuff = Strings.Mid(ReceiveBuff, 7);
                    COMBUF = "";
                    break;
                }
            case "56":
                {
                    if (ReceiveBuff.Length < 6)
                    {
                        break;
                    }

                    // Reports a channel's intensity: channels 1 to 3 go to TrackBar1 to TrackBar3,
                    // and channel 4 goes to TrackBar5. Setting Value from code does not raise
                    // Scroll, so no CH flag is set and Timer3 does not send the value back.
                    byte channel = Convert.ToByte(Strings.Mid(ReceiveBuff, 3, 2), 16);
                    data_buf = Convert.ToByte(Strings.Mid(ReceiveBuff, 5, 2), 16);
                    if (channel == 1)
                    {
                        TrackBar1.Value = data_buf;
                        Label1.Text = Conversions.ToString(TrackBar1.Value);
                    }
                    else if (channel == 2)
                    {
                        TrackBar2.Value = data_buf;
                        Label2.Text = Conversions.ToString(TrackBar2.Value);
                    }
                    else if (channel == 3)
                    {
                        TrackBar3.Value = data_buf;
                        Label3.Text = Conversions.ToString(TrackBar3.Value);
                    }
                    else if (channel == 4)
                    {
                        TrackBar5.Value = data_buf;
                        Label33.Text = Conversions.ToString(TrackBar5.Value);
                    }

                    ReceiveBuff = Strings.Mid(ReceiveBuff, 7);
                    COMBUF = "";
                    break;
                }
            case "57":
                {
                    if (ReceiveBuff.Length < 6)
                    {
                        break;
                    }

                    byte channel = Convert.ToByte(Strings.Mid(ReceiveBuff, 3, 2), 16);
                    data_buf = Convert.ToByte(Strings.Mid(ReceiveBuff, 5, 2), 16);
                    // Only channel 0 carries the lamp switch: 0 means off and any other value
                    // means on. Other channels are consumed without effect.
                    if (channel == 0)
                    {
                        if (data_buf == 0)
                        {
                            Lamp_SW_Flag = false;
                            Label4.Text = "OFF";
                        }
                        else
                        {
                            Lamp_SW_Flag = true;
                            Label4.Text = "ON";
                        }
                    }

                    ReceiveBuff = Strings.Mid(ReceiveBuff, 7);
                    COMBUF = "";
                    break;
                }
            // Frames with codes 60 and 61 are parsed and discarded. These are the same codes this
            // program sends for lamp and intensity.
            case "60":
                {
                    if (ReceiveBuff.Length < 6)
                    {
                        break;
                    }

                    Convert.ToByte(Strings.Mid(ReceiveBuff, 3, 2), 16);
                    data_buf = Convert.ToByte(Strings.Mid(ReceiveBuff, 5, 2), 16);
                    ReceiveBuff = Strings.Mid(ReceiveBuff, 7);
                    COMBUF = "";
                    break;
                }
            case "61":
                {
                    if (ReceiveBuff.Length < 6)
                    {
                        break;
                    }

                    Convert.ToByte(Strings.Mid(ReceiveBuff, 3, 2), 16);
                    data_buf = Convert.ToByte(Strings.Mid(ReceiveBuff, 5, 2), 16);
                    ReceiveBuff = Strings.Mid(ReceiveBuff, 7);
                    COMBUF = "";
                    break;
                }
            // Unknown code: drop one byte and retry on the next tick, which lets the parser
            // resynchronise after stray bytes.
            default:
                {
                    ReceiveBuff = Strings.Mid(ReceiveBuff, 3);
                    COMBUF = "";
                    break;
                }
        }
    }

    /// <summary>
    /// Reads every character currently buffered without blocking; with the port's ISO-8859-1
    /// encoding, each character is one received byte. Errors, including reading from a closed port,
    /// propagate to Timer1_Tick.
    /// </summary>
    private void ReadString()
    {
        try
        {
            string text = SerialPort1.ReadExisting();
            if (text != null && text.Length > 0)
            {
                GetCode(text);
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            throw ex;
        }
    }

    /// <summary>
    /// Re-encodes with ISO-8859-1 to recover the original byte values and appends each as two
    /// uppercase hex digits. Bytes 0x52 0x00 append "5200".
    /// </summary>
    private void GetCode(string ReceiveText)
    {
        byte[] bytes = Encoding.GetEncoding("iso-8859-1").GetBytes(ReceiveText);
        for (int i = 0; i < bytes.Length; i++)
        {
            ReceiveBuff += bytes[i].ToString("X2");
        }
    }

    /// <summary>
    /// Watchdog run every 60 ms. If the port is no longer open, for example because the adapter was
    /// removed, it stops all timers, resets the handshake flag and restarts the application.
    /// Restart runs the close sequence, where OK is already 0 and the port closed, so
    /// Form1_FormClosing neither prompts nor writes.
    /// </summary>
    private void Timer2_Tick(object sender, EventArgs e)
    {
        if (!SerialPort1.IsOpen)
        {
            OK = 0;
            Timer3.Stop();
            Timer2.Stop();
            Timer1.Stop();
            Button1.Enabled = false;
            SerialPort1.Close();
            Label5.Text = "Online";
            ComboBox1.Enabled = true;
            Button1.Enabled = true;
            Application.Restart();
        }
    }

    /// <summary>
    /// Poll-and-send cycle every 300 ms while the port is open. It requests status, the four hour
    /// counters and both temperatures, and forces the lamp off if an error is latched. It then
    /// sends each channel whose pending flag is set. Any write exception is swallowed.
    /// </summary>
    private void Timer3_Tick(object sender, EventArgs e)
    {
        try
        {
            if (SerialPort1.IsOpen)
            {
                // 'R' is byte 0x52, the code whose reply RX_data parses as the error status.
                SerialPort1.Write("R");
                SerialPort1.Write(HexStringToAsciiString("53,01"));
                SerialPort1.Write(HexStringToAsciiString("53,02"));
                SerialPort1.Write(HexStringToAsciiString("53,03"));
                SerialPort1.Write(HexStringToAsciiString("53,04"));
                SerialPort1.Write(HexStringToAsciiString("55,01"));
                SerialPort1.Write(HexStringToAsciiString("55,02"));
                // The off frame goes out once: Lamp_SW_Flag is cleared here, so later ticks skip
                // this step until the lamp is switched on again.
                if (!No_Error_Flag && Lamp_SW_Flag)
                {
                    Label4.Text = "OFF";
                    Lamp_SW_Flag = false;
                    SerialPort1.Write(HexStringToAsciiString("60,00,00"));
                }

                if (CH1_T)
                {
                    // A slider at 75 gives "61,01,4B", sent as bytes 0x61 0x01 0x4B. X2 keeps
                    // every value from 0 to 100 at two hex digits.
                    string text = "61,01," + TrackBar1.Value.ToString("X2");
                    SerialPort1.Write(HexStringToAsciiString(text));
                    CH1_T = false;
                }

                if (CH2_T)
                {
                    string text = "61,02," + TrackBar2.Value.ToString("X2");
                    SerialPort1.Write(HexStringToAsciiString(text));
                    CH2_T = false;
                }

                if (CH3_T)
                {
                    string text = "61,03," + TrackBar3.Value.ToString("X2");
                    SerialPort1.Write(HexStringToAsciiString(text));
                    CH3_T = false;
                }

                if (CH4_T)
                {
                    string text = "61,04," + TrackBar5.Value.ToString("X2");
                    SerialPort1.Write(HexStringToAsciiString(text));
                    CH4_T = false;
                }

                // ALL mode writes TrackBar4's value to channels 1 to 4. The per-channel sliders
                // keep their own values.
                if (ALL_T)
                {
                    string text = "61,01," + TrackBar4.Value.ToString("X2");
                    SerialPort1.Write(HexStringToAsciiString(text));
                    text = "61,02," + TrackBar4.Value.ToString("X2");
                    SerialPort1.Write(HexStringToAsciiString(text));
                    text = "61,03," + TrackBar4.Value.ToString("X2");
                    SerialPort1.Write(HexStringToAsciiString(text));
                    text = "61,04," + TrackBar4.Value.ToString("X2");
                    SerialPort1.Write(HexStringToAsciiString(text));
                    ALL_T = false;
                }
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            ProjectData.ClearProjectError();
        }
    }

    /// <summary>
    /// Toggles the lamp from its believed state. Timer3 is stopped and the 10-step Delay lets
    /// pending messages run, so the switch frame is not interleaved with polls. The button is
    /// disabled meanwhile. The label changes before any reply arrives, and a later "57" reply would
    /// overwrite it.
    /// </summary>
    private void Button2_Click(object sender, EventArgs e)
    {
        Button2.Enabled = false;
        if (SerialPort1.IsOpen)
        {
            Timer3.Stop();
            Delay(10);
            if (!Lamp_SW_Flag)
            {
                Label4.Text = "ON";
                Lamp_SW_Flag = true;
                SerialPort1.Write(HexStringToAsciiString("60,00,01"));
            }
            else
            {
                Label4.Text = "OFF";
                Lamp_SW_Flag = false;
                SerialPort1.Write(HexStringToAsciiString("60,00,00"));
            }

            Timer3.Start();
        }

        Button2.Enabled = true;
    }

    /// <summary>
    /// Updates the percentage label at once and marks channel 1 for Timer3 to send; nothing is
    /// written to the port here.
    /// </summary>
    private void TrackBar1_Scroll(object sender, EventArgs e)
    {
        Label1.Text = Conversions.ToString(TrackBar1.Value);
        CH1_T = true;
    }

    private void TrackBar2_Scroll(object sender, EventArgs e)
    {
        Label2.Text = Conversions.ToString(TrackBar2.Value);
        CH2_T = true;
    }

    private void TrackBar3_Scroll(object sender, EventArgs e)
    {
        Label3.Text = Conversions.ToString(TrackBar3.Value);
        CH3_T = true;
    }

    /// <summary>
    /// TrackBar5 controls channel 4, and its value shows in Label33.
    /// </summary>
    private void TrackBar5_Scroll(object sender, EventArgs e)
    {
        Label33.Text = Conversions.ToString(TrackBar5.Value);
        CH4_T = true;
    }

    /// <summary>
    /// Connect/disconnect toggle. If the port is open, it asks for confirmation, saves settings if
    /// a handshake had succeeded, switches the lamp off and sends the per-channel values and "u".
    /// It then closes the port and restarts the application. If the port is closed, it opens the
    /// one chosen in ComboBox1 and performs the handshake and initial requests below.
    /// </summary>
    private void Button1_Click(object sender, EventArgs e)
    {
        if (SerialPort1.IsOpen)
        {
            if (Interaction.MsgBox("串口已開啟 !!\r\n是否確定關閉串口 ?", MsgBoxStyle.Critical | MsgBoxStyle.Question | MsgBoxStyle.YesNo | MsgBoxStyle.DefaultButton2, "錯誤訊息") != MsgBoxResult.Yes)
            {
                return;
            }

            // Same save rule as on close, but answering No returns with the port still open and OK
            // still 1.
            if (OK == 1)
            {
                if (!CheckBox1.Checked)
                {
                    if (Interaction.MsgBox("您確定不儲存目前設定值嗎?", MsgBoxStyle.Critical | MsgBoxStyle.Question | MsgBoxStyle.YesNo | MsgBoxStyle.DefaultButton2, "錯誤訊息") == MsgBoxResult.No)
                    {
                        return;
                    }

                    Write_init();
                }
                else
                {
                    Write_INI();
                }

                // OK is reset here, so the close sequence triggered by Restart skips the save
                // prompt.
                OK = 0;
            }

            Timer3.Stop();
            Timer2.Stop();
            Timer1.Stop();
            Button1.Enabled = false;
            Button4.Enabled = false;
            if (Lamp_SW_Flag)
            {
                Label4.Text = "OFF";
                Lamp_SW_Flag = false;
                SerialPort1.Write(HexStringToAsciiString("60,00,00"));
            }

            // The current per-channel slider values are sent after the lamp-off frame and before
            // closing.
            string text = "61,01," + TrackBar1.Value.ToString("X2");
            SerialPort1.Write(HexStringToAsciiString(text));
            text = "61,02," + TrackBar2.Value.ToString("X2");
            SerialPort1.Write(HexStringToAsciiString(text));
            text = "61,03," + TrackBar3.Value.ToString("X2");
            SerialPort1.Write(HexStringToAsciiString(text));
            text = "61,04," + TrackBar5.Value.ToString("X2");
            SerialPort1.Write(HexStringToAsciiString(text));
            Thread.Sleep(5);
            SerialPort1.Write("u");
            Thread.Sleep(100);
            Com_Port_Flag = false;
            No_Error_Flag = false;
            SerialPort1.DiscardInBuffer();
            SerialPort1.DiscardOutBuffer();
            SerialPort1.Close();
            Label5.Text = "Offline";
            Button2.Enabled = false;
            ComboBox1.Enabled = true;
            Timer1.Enabled = false;
            Timer2.Enabled = false;
            Timer3.Enabled = false;
            Button1.Enabled = true;
            // Restart reloads the form from scratch, re-reading the INI just written.
            Application.Restart();
            return;
        }

        Button1.Enabled = false;
        if (!string.IsNullOrEmpty(ComboBox1.Text))
        {
            try
            {
                // 9600 baud, 8 data bits, no parity, one stop bit and no handshaking. ISO-8859-1
                // makes characters 0x80 to 0xFF, written by HexStringToAsciiString and read by
                // ReadExisting, map one-to-one to bytes.
                SerialPort1.PortName = ComboBox1.Text;
                SerialPort1.BaudRate = 9600;
                SerialPort1.DataBits = 8;
                SerialPort1.Parity = Parity.None;
                SerialPort1.StopBits = StopBits.One;
                SerialPort1.Handshake = Handshake.None;
                SerialPort1.ReadBufferSize = 2048;
                SerialPort1.WriteBufferSize = 2048;
                SerialPort1.ReceivedBytesThreshold = 1;
                SerialPort1.ReadTimeout = 1000;
                SerialPort1.WriteTimeout = 1000;
                SerialPort1.Encoding = Encoding.GetEncoding("iso-8859-1");
                SerialPort1.Open();
                SerialPort1.DiscardInBuffer();
                SerialPort1.DiscardOutBuffer();
                ComboBox1.Enabled = false;
                // Timer1 must be running before the probe, so the "70" reply is parsed during
                // Delay(35), which pumps messages.
                Timer1.Start();
                SerialPort1.Write("p");
                Delay(35);
                // OK is 1 only if a "70" frame arrived and was parsed within the roughly 35 ms
                // wait.
                if (OK == 1)
                {
                    Label5.Text = "Online";
                    ComboBox1.Enabled = false;
                    // 'P' (0x50) and 'Q' (0x51) request the two 14-character version strings,
                    // parsed by the "50" and "51" cases.
                    SerialPort1.Write("P");
                    SerialPort1.Write("Q");
                    SerialPort1.Write("R");
                    SerialPort1.Write(HexStringToAsciiString("53,01"));
                    SerialPort1.Write(HexStringToAsciiString("53,02"));
                    SerialPort1.Write(HexStringToAsciiString("53,03"));
                    SerialPort1.Write(HexStringToAsciiString("53,04"));
                    SerialPort1.Write(HexStringToAsciiString("55,01"));
                    SerialPort1.Write(HexStringToAsciiString("55,02"));
                    // "57,00" asks for channel 0's lamp state, which a "57" frame answers.
                    // "60,0n,01" is then sent to channels 1 to 4, and each channel is given its
                    // slider value.
                    SerialPort1.Write(HexStringToAsciiString("57,00"));
                    SerialPort1.Write(HexStringToAsciiString("60,01,01"));
                    SerialPort1.Write(HexStringToAsciiString("60,02,01"));
                    SerialPort1.Write(HexStringToAsciiString("60,03,01"));
                    SerialPort1.Write(HexStringToAsciiString("60,04,01"));
                    string text = "61,01," + TrackBar1.Value.ToString("X2");
                    SerialPort1.Write(HexStringToAsciiString(text));
                    text = "61,02," + TrackBar2.Value.ToString("X2");
                    SerialPort1.Write(HexStringToAsciiString(text));
                    text = "61,03," + TrackBar3.Value.ToString("X2");
                    SerialPort1.Write(HexStringToAsciiString(text));
                    text = "61,04," + TrackBar5.Value.ToString("X2");
                    SerialPort1.Write(HexStringToAsciiString(text));
                    Timer2.Start();
                    Timer3.Start();
                    // The delay lets the first replies be parsed before the controls are enabled.
                    Delay(30);
                    GroupBox2.Enabled = true;
                    GroupBox3.Enabled = true;
                    Button1.Enabled = true;
                    Button4.Enabled = true;
                }
                else
                {
                    // No handshake: stop the timers, discard partial input and close the port,
                    // leaving the port list selectable again.
                    Timer3.Stop();
                    Timer2.Stop();
                    Timer1.Stop();
                    OK = 0;
                    ReceiveBuff = "";
                    Label5.Text = "Offline";
                    Interaction.MsgBox("串口連線錯誤", MsgBoxStyle.Information | MsgBoxStyle.DefaultButton2, "錯誤訊息");
                    SerialPort1.DiscardInBuffer();
                    SerialPort1.DiscardOutBuffer();
                    SerialPort1.Close();
                    Button1.Enabled = true;
                    ComboBox1.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Reached when a setting or Open fails, for example when the named port is missing
                // or in use. The message shows the port name followed by text saying it does not
                // exist.
                ProjectData.SetProjectError(ex);
                MessageBox.Show(ComboBox1.Text + "不存在");
                Button1.Enabled = true;
                ProjectData.ClearProjectError();
            }
        }
    }

    /// <summary>
    /// Refreshes the port list on every click, so adapters plugged in after start appear. Clearing
    /// also drops the selection, so GroupBox6 is disabled until a port is picked again.
    /// </summary>
    private void ComboBox1_Click(object sender, EventArgs e)
    {
        ComboBox1.Items.Clear();
        GroupBox6.Enabled = false;
        foreach (string serialPortName in My.MyProject.Computer.Ports.SerialPortNames)
        {
            ComboBox1.Items.Add(serialPortName);
            Temp_COM++;
        }
    }

    /// <summary>
    /// Choosing a port enables the connect group.
    /// </summary>
    private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!string.IsNullOrEmpty(ComboBox1.Text))
        {
            GroupBox6.Enabled = true;
        }
    }

    /// <summary>
    /// Checked: shows the single ALL slider and queues its value for all four channels. Unchecked:
    /// shows the per-channel sliders again and queues all four, so the device returns to the
    /// individual values.
    /// </summary>
    private void CheckBox4_CheckedChanged(object sender, EventArgs e)
    {
        if (CheckBox4.Checked)
        {
            Label10.Text = Conversions.ToString(TrackBar4.Value);
            ALL_T = true;
            GroupBox3.Visible = false;
            GroupBox7.Visible = true;
            return;
        }

        Label1.Text = Conversions.ToString(TrackBar1.Value);
        Label2.Text = Conversions.ToString(TrackBar2.Value);
        Label3.Text = Conversions.ToString(TrackBar3.Value);
        Label33.Text = Conversions.ToString(TrackBar5.Value);
        CH1_T = true;
        CH2_T = true;
        CH3_T = true;
        CH4_T = true;
        GroupBox7.Visible = false;
        GroupBox3.Visible = true;
    }

    /// <summary>
    /// Queues TrackBar4's value, which Timer3 writes to all four channels.
    /// </summary>
    private void TrackBar4_Scroll(object sender, EventArgs e)
    {
        Label10.Text = Conversions.ToString(TrackBar4.Value);
        ALL_T = true;
    }

    /// <summary>
    /// Sends '0' (byte 0x30) with Timer3 paused, the same pattern as Button2_Click. The "30" reply
    /// is consumed without action, and the hour counters refresh on the following polls.
    /// </summary>
    private void Button4_Click(object sender, EventArgs e)
    {
        Button4.Enabled = false;
        if (SerialPort1.IsOpen)
        {
            Timer3.Stop();
            Delay(10);
            SerialPort1.Write("0");
            Timer3.Start();
        }

        Button4.Enabled = true;
    }

    /// <summary>
    /// Disposes the designer container, which holds SerialPort1 and the three timers, then the form
    /// itself.
    /// </summary>
    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        try
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
        }
        finally
        {
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Builds the controls and assigns each through its property, so the Designer-file setters
    /// attach the event handlers. All five sliders run from 0 to 100 with LargeChange 1, which fits
    /// the two-hex-digit intensity frames. The timer intervals are set here: Timer1 1 ms, Timer2 60
    /// ms and Timer3 300 ms. GroupBox3 and GroupBox7 share position and size, and only one is
    /// visible at a time.
    /// </summary>
    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        this.components = new global::System.ComponentModel.Container();
        global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(LANRARIX.Form1));
        this.GroupBox5 = new global::System.Windows.Forms.GroupBox();
        this.Label7 = new global::System.Windows.Forms.Label();
        this.Label6 = new global::System.Windows.Forms.Label();
        this.Label11 = new global::System.Windows.Forms.Label();
        this.Label12 = new global::System.Windows.Forms.Label();
        this.GroupBox3 = new global::System.Windows.Forms.GroupBox();
        this.Label33 = new global::System.Windows.Forms.Label();
        this.Label34 = new global::System.Windows.Forms.Label();
        this.Label20 = new global::System.Windows.Forms.Label();
        this.TrackBar5 = new global::System.Windows.Forms.TrackBar();
        this.Label15 = new global::System.Windows.Forms.Label();
        this.Label14 = new global::System.Windows.Forms.Label();
        this.Label3 = new global::System.Windows.Forms.Label();
        this.TrackBar3 = new global::System.Windows.Forms.TrackBar();
        this.Label2 = new global::System.Windows.Forms.Label();
        this.TrackBar2 = new global::System.Windows.Forms.TrackBar();
        this.Label1 = new global::System.Windows.Forms.Label();
        this.TrackBar1 = new global::System.Windows.Forms.TrackBar();
        this.Label13 = new global::System.Windows.Forms.Label();
        this.Label16 = new global::System.Windows.Forms.Label();
        this.Label17 = new global::System.Windows.Forms.Label();
        this.Label18 = new global::System.Windows.Forms.Label();
        this.GroupBox2 = new global::System.Windows.Forms.GroupBox();
        this.CheckBox1 = new global::System.Windows.Forms.CheckBox();
        this.CheckBox4 = new global::System.Windows.Forms.CheckBox();
        this.Label4 = new global::System.Windows.Forms.Label();
        this.Button2 = new global::System.Windows.Forms.Button();
        this.GroupBox1 = new global::System.Windows.Forms.GroupBox();
        this.PictureBox1 = new global::System.Windows.Forms.PictureBox();
        this.ComboBox1 = new global::System.Windows.Forms.ComboBox();
        this.GroupBox4 = new global::System.Windows.Forms.GroupBox();
        this.Button4 = new global::System.Windows.Forms.Button();
        this.Label35 = new global::System.Windows.Forms.Label();
        this.Label36 = new global::System.Windows.Forms.Label();
        this.Label32 = new global::System.Windows.Forms.Label();
        this.Label31 = new global::System.Windows.Forms.Label();
        this.Label30 = new global::System.Windows.Forms.Label();
        this.Label29 = new global::System.Windows.Forms.Label();
        this.Label28 = new global::System.Windows.Forms.Label();
        this.Label27 = new global::System.Windows.Forms.Label();
        this.Label25 = new global::System.Windows.Forms.Label();
        this.Label24 = new global::System.Windows.Forms.Label();
        this.Label22 = new global::System.Windows.Forms.Label();
        this.Label21 = new global::System.Windows.Forms.Label();
        this.SerialPort1 = new global::System.IO.Ports.SerialPort(this.components);
        this.Timer1 = new global::System.Windows.Forms.Timer(this.components);
        this.Timer3 = new global::System.Windows.Forms.Timer(this.components);
        this.Timer2 = new global::System.Windows.Forms.Timer(this.components);
        this.GroupBox6 = new global::System.Windows.Forms.GroupBox();
        this.Label5 = new global::System.Windows.Forms.Label();
        this.Button1 = new global::System.Windows.Forms.Button();
        this.Label9 = new global::System.Windows.Forms.Label();
        this.Label8 = new global::System.Windows.Forms.Label();
        this.GroupBox7 = new global::System.Windows.Forms.GroupBox();
        this.Label10 = new global::System.Windows.Forms.Label();
        this.TrackBar4 = new global::System.Windows.Forms.TrackBar();
        this.Label19 = new global::System.Windows.Forms.Label();
        this.GroupBox5.SuspendLayout();
        this.GroupBox3.SuspendLayout();
        this.TrackBar5.BeginInit();
        this.TrackBar3.BeginInit();
        this.TrackBar2.BeginInit();
        this.TrackBar1.BeginInit();
        this.GroupBox2.SuspendLayout();
        this.GroupBox1.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
        this.GroupBox4.SuspendLayout();
        this.GroupBox6.SuspendLayout();
        this.GroupBox7.SuspendLayout();
        this.TrackBar4.BeginInit();
        base.SuspendLayout();
        this.GroupBox5.Controls.Add(this.Label7);
        this.GroupBox5.Controls.Add(this.Label6);
        this.GroupBox5.Controls.Add(this.Label11);
        this.GroupBox5.Controls.Add(this.Label12);
        this.GroupBox5.Enabled = false;
        this.GroupBox5.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.GroupBox5.Location = new global::System.Drawing.Point(12, 565);
        this.GroupBox5.Margin = new global::System.Windows.Forms.Padding(4);
        this.GroupBox5.Name = "GroupBox5";
        this.GroupBox5.Padding = new global::System.Windows.Forms.Padding(4);
        this.GroupBox5.Size = new global::System.Drawing.Size(261, 96);
        this.GroupBox5.TabIndex = 54;
        this.GroupBox5.TabStop = false;
        this.GroupBox5.Text = "GroupBox5";
        this.Label7.AutoSize = true;
        this.Label7.BackColor = global::System.Drawing.SystemColors.Control;
        this.Label7.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label7.Location = new global::System.Drawing.Point(92, 60);
        this.Label7.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label7.Name = "Label7";
        this.Label7.Size = new global::System.Drawing.Size(75, 20);
        this.Label7.TabIndex = 52;
        this.Label7.Text = "Label7";
        this.Label6.AutoSize = true;
        this.Label6.BackColor = global::System.Drawing.SystemColors.Control;
        this.Label6.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label6.Location = new global::System.Drawing.Point(92, 30);
        this.Label6.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label6.Name = "Label6";
        this.Label6.Size = new global::System.Drawing.Size(75, 20);
        this.Label6.TabIndex = 51;
        this.Label6.Text = "Label6";
        this.Label11.AutoSize = true;
        this.Label11.BackColor = global::System.Drawing.SystemColors.Control;
        this.Label11.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label11.Location = new global::System.Drawing.Point(11, 30);
        this.Label11.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label11.Name = "Label11";
        this.Label11.Size = new global::System.Drawing.Size(86, 20);
        this.Label11.TabIndex = 50;
        this.Label11.Text = "Label11";
        this.Label12.AutoSize = true;
        this.Label12.BackColor = global::System.Drawing.SystemColors.Control;
        this.Label12.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label12.Location = new global::System.Drawing.Point(11, 60);
        this.Label12.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label12.Name = "Label12";
        this.Label12.Size = new global::System.Drawing.Size(86, 20);
        this.Label12.TabIndex = 49;
        this.Label12.Text = "Label12";
        this.GroupBox3.Controls.Add(this.Label33);
        this.GroupBox3.Controls.Add(this.Label34);
        this.GroupBox3.Controls.Add(this.Label20);
        this.GroupBox3.Controls.Add(this.TrackBar5);
        this.GroupBox3.Controls.Add(this.Label15);
        this.GroupBox3.Controls.Add(this.Label14);
        this.GroupBox3.Controls.Add(this.Label3);
        this.GroupBox3.Controls.Add(this.TrackBar3);
        this.GroupBox3.Controls.Add(this.Label2);
        this.GroupBox3.Controls.Add(this.TrackBar2);
        this.GroupBox3.Controls.Add(this.Label1);
        this.GroupBox3.Controls.Add(this.TrackBar1);
        this.GroupBox3.Controls.Add(this.Label13);
        this.GroupBox3.Controls.Add(this.Label16);
        this.GroupBox3.Controls.Add(this.Label17);
        this.GroupBox3.Controls.Add(this.Label18);
        this.GroupBox3.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.GroupBox3.Location = new global::System.Drawing.Point(12, 10);
        this.GroupBox3.Name = "GroupBox3";
        this.GroupBox3.Size = new global::System.Drawing.Size(343, 394);
        this.GroupBox3.TabIndex = 53;
        this.GroupBox3.TabStop = false;
        this.GroupBox3.Text = "GroupBox3";
        this.Label33.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
        this.Label33.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label33.Location = new global::System.Drawing.Point(275, 286);
        this.Label33.Name = "Label33";
        this.Label33.Size = new global::System.Drawing.Size(46, 33);
        this.Label33.TabIndex = 81;
        this.Label33.Text = "000";
        this.Label33.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
        this.Label34.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
        this.Label34.Location = new global::System.Drawing.Point(320, 289);
        this.Label34.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label34.Name = "Label34";
        this.Label34.Size = new global::System.Drawing.Size(23, 24);
        this.Label34.TabIndex = 83;
        this.Label34.Text = "%";
        this.Label20.AutoSize = true;
        this.Label20.Location = new global::System.Drawing.Point(271, 55);
        this.Label20.Name = "Label20";
        this.Label20.Size = new global::System.Drawing.Size(64, 20);
        this.Label20.TabIndex = 82;
        this.Label20.Text = "LED 4";
        this.TrackBar5.LargeChange = 1;
        this.TrackBar5.Location = new global::System.Drawing.Point(275, 81);
        this.TrackBar5.Maximum = 100;
        this.TrackBar5.Name = "TrackBar5";
        this.TrackBar5.Orientation = global::System.Windows.Forms.Orientation.Vertical;
        this.TrackBar5.Size = new global::System.Drawing.Size(56, 204);
        this.TrackBar5.TabIndex = 80;
        this.TrackBar5.TickFrequency = 10;
        this.TrackBar5.TickStyle = global::System.Windows.Forms.TickStyle.Both;
        this.Label15.AutoSize = true;
        this.Label15.Location = new global::System.Drawing.Point(191, 55);
        this.Label15.Name = "Label15";
        this.Label15.Size = new global::System.Drawing.Size(64, 20);
        this.Label15.TabIndex = 51;
        this.Label15.Text = "LED 3";
        this.Label14.AutoSize = true;
        this.Label14.Location = new global::System.Drawing.Point(112, 55);
        this.Label14.Name = "Label14";
        this.Label14.Size = new global::System.Drawing.Size(64, 20);
        this.Label14.TabIndex = 50;
        this.Label14.Text = "LED 2";
        this.Label3.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
        this.Label3.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label3.Location = new global::System.Drawing.Point(195, 286);
        this.Label3.Name = "Label3";
        this.Label3.Size = new global::System.Drawing.Size(46, 33);
        this.Label3.TabIndex = 48;
        this.Label3.Text = "000";
        this.Label3.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
        this.TrackBar3.LargeChange = 1;
        this.TrackBar3.Location = new global::System.Drawing.Point(195, 81);
        this.TrackBar3.Maximum = 100;
        this.TrackBar3.Name = "TrackBar3";
        this.TrackBar3.Orientation = global::System.Windows.Forms.Orientation.Vertical;
        this.TrackBar3.Size = new global::System.Drawing.Size(56, 204);
        this.TrackBar3.TabIndex = 47;
        this.TrackBar3.TickFrequency = 10;
        this.TrackBar3.TickStyle = global::System.Windows.Forms.TickStyle.Both;
        this.Label2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
        this.Label2.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label2.Location = new global::System.Drawing.Point(115, 285);
        this.Label2.Name = "Label2";
        this.Label2.Size = new global::System.Drawing.Size(46, 33);
        this.Label2.TabIndex = 45;
        this.Label2.Text = "000";
        this.Label2.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
        this.TrackBar2.LargeChange = 1;
        this.TrackBar2.Location = new global::System.Drawing.Point(115, 81);
        this.TrackBar2.Maximum = 100;
        this.TrackBar2.Name = "TrackBar2";
        this.TrackBar2.Orientation = global::System.Windows.Forms.Orientation.Vertical;
        this.TrackBar2.Size = new global::System.Drawing.Size(56, 204);
        this.TrackBar2.TabIndex = 44;
        this.TrackBar2.TickFrequency = 10;
        this.TrackBar2.TickStyle = global::System.Windows.Forms.TickStyle.Both;
        this.Label1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
        this.Label1.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
        this.Label1.Location = new global::System.Drawing.Point(35, 285);
        this.Label1.Name = "Label1";
        this.Label1.Size = new global::System.Drawing.Size(46, 33);
        this.Label1.TabIndex = 42;
        this.Label1.Text = "000";
        this.Label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
        this.TrackBar1.LargeChange = 1;
        this.TrackBar1.Location = new global::System.Drawing.Point(35, 81);
        this.TrackBar1.Maximum = 100;
        this.TrackBar1.Name = "TrackBar1";
        this.TrackBar1.Orientation = global::System.Windows.Forms.Orientation.Vertical;
        this.TrackBar1.Size = new global::System.Drawing.Size(56, 204);
        this.TrackBar1.TabIndex = 41;
        this.TrackBar1.TickFrequency = 10;
        this.TrackBar1.TickStyle = global::System.Windows.Forms.TickStyle.Both;
        this.Label13.AutoSize = true;
        this.Label13.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label13.Location = new global::System.Drawing.Point(31, 55);
        this.Label13.Name = "Label13";
        this.Label13.Size = new global::System.Drawing.Size(64, 20);
        this.Label13.TabIndex = 49;
        this.Label13.Text = "LED 1";
        this.Label16.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
        this.Label16.Location = new global::System.Drawing.Point(78, 289);
        this.Label16.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label16.Name = "Label16";
        this.Label16.Size = new global::System.Drawing.Size(23, 24);
        this.Label16.TabIndex = 77;
        this.Label16.Text = "%";
        this.Label17.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
        this.Label17.Location = new global::System.Drawing.Point(158, 289);
        this.Label17.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label17.Name = "Label17";
        this.Label17.Size = new global::System.Drawing.Size(23, 24);
        this.Label17.TabIndex = 78;
        this.Label17.Text = "%";
        this.Label18.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
        this.Label18.Location = new global::System.Drawing.Point(238, 289);
        this.Label18.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label18.Name = "Label18";
        this.Label18.Size = new global::System.Drawing.Size(23, 24);
        this.Label18.TabIndex = 79;
        this.Label18.Text = "%";
        this.GroupBox2.Controls.Add(this.CheckBox1);
        this.GroupBox2.Controls.Add(this.CheckBox4);
        this.GroupBox2.Controls.Add(this.Label4);
        this.GroupBox2.Controls.Add(this.Button2);
        this.GroupBox2.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.GroupBox2.Location = new global::System.Drawing.Point(396, 180);
        this.GroupBox2.Margin = new global::System.Windows.Forms.Padding(4);
        this.GroupBox2.Name = "GroupBox2";
        this.GroupBox2.Padding = new global::System.Windows.Forms.Padding(4);
        this.GroupBox2.Size = new global::System.Drawing.Size(309, 99);
        this.GroupBox2.TabIndex = 51;
        this.GroupBox2.TabStop = false;
        this.GroupBox2.Text = "GroupBox2";
        this.CheckBox1.AutoSize = true;
        this.CheckBox1.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.CheckBox1.Location = new global::System.Drawing.Point(93, 68);
        this.CheckBox1.Name = "CheckBox1";
        this.CheckBox1.Size = new global::System.Drawing.Size(119, 24);
        this.CheckBox1.TabIndex = 65;
        this.CheckBox1.Text = "Memorize";
        this.CheckBox1.UseVisualStyleBackColor = true;
        this.CheckBox4.AutoSize = true;
        this.CheckBox4.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.CheckBox4.Location = new global::System.Drawing.Point(15, 68);
        this.CheckBox4.Name = "CheckBox4";
        this.CheckBox4.Size = new global::System.Drawing.Size(64, 24);
        this.CheckBox4.TabIndex = 58;
        this.CheckBox4.Text = "ALL";
        this.CheckBox4.UseVisualStyleBackColor = true;
        this.Label4.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
        this.Label4.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label4.Location = new global::System.Drawing.Point(13, 30);
        this.Label4.Name = "Label4";
        this.Label4.Size = new global::System.Drawing.Size(119, 30);
        this.Label4.TabIndex = 49;
        this.Label4.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
        this.Button2.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Button2.Location = new global::System.Drawing.Point(180, 30);
        this.Button2.Margin = new global::System.Windows.Forms.Padding(4);
        this.Button2.Name = "Button2";
        this.Button2.Size = new global::System.Drawing.Size(121, 30);
        this.Button2.TabIndex = 2;
        this.Button2.Text = "Button2";
        this.Button2.UseVisualStyleBackColor = true;
        this.GroupBox1.Controls.Add(this.PictureBox1);
        this.GroupBox1.Controls.Add(this.ComboBox1);
        this.GroupBox1.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.GroupBox1.Location = new global::System.Drawing.Point(396, 10);
        this.GroupBox1.Margin = new global::System.Windows.Forms.Padding(4);
        this.GroupBox1.Name = "GroupBox1";
        this.GroupBox1.Padding = new global::System.Windows.Forms.Padding(4);
        this.GroupBox1.Size = new global::System.Drawing.Size(309, 75);
        this.GroupBox1.TabIndex = 50;
        this.GroupBox1.TabStop = false;
        this.GroupBox1.Text = "GroupBox1";
        this.PictureBox1.Image = (global::System.Drawing.Image)componentResourceManager.GetObject("PictureBox1.Image");
        this.PictureBox1.Location = new global::System.Drawing.Point(173, 32);
        this.PictureBox1.Name = "PictureBox1";
        this.PictureBox1.Size = new global::System.Drawing.Size(128, 28);
        this.PictureBox1.TabIndex = 1;
        this.PictureBox1.TabStop = false;
        this.ComboBox1.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.ComboBox1.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.ComboBox1.FormattingEnabled = true;
        this.ComboBox1.ItemHeight = 20;
        this.ComboBox1.Location = new global::System.Drawing.Point(15, 32);
        this.ComboBox1.Margin = new global::System.Windows.Forms.Padding(4);
        this.ComboBox1.Name = "ComboBox1";
        this.ComboBox1.Size = new global::System.Drawing.Size(120, 28);
        this.ComboBox1.Sorted = true;
        this.ComboBox1.TabIndex = 0;
        this.GroupBox4.Controls.Add(this.Label35);
        this.GroupBox4.Controls.Add(this.Label36);
        this.GroupBox4.Controls.Add(this.Label32);
        this.GroupBox4.Controls.Add(this.Label31);
        this.GroupBox4.Controls.Add(this.Label30);
        this.GroupBox4.Controls.Add(this.Label29);
        this.GroupBox4.Controls.Add(this.Label28);
        this.GroupBox4.Controls.Add(this.Label27);
        this.GroupBox4.Controls.Add(this.Label25);
        this.GroupBox4.Controls.Add(this.Label24);
        this.GroupBox4.Controls.Add(this.Label22);
        this.GroupBox4.Controls.Add(this.Label21);
        this.GroupBox4.Enabled = false;
        this.GroupBox4.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.GroupBox4.Location = new global::System.Drawing.Point(12, 410);
        this.GroupBox4.Name = "GroupBox4";
        this.GroupBox4.Size = new global::System.Drawing.Size(600, 150);
        this.GroupBox4.TabIndex = 52;
        this.GroupBox4.TabStop = false;
        this.GroupBox4.Text = "GroupBox4";
        this.Button4.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Button4.Location = new global::System.Drawing.Point(325, 585);
        this.Button4.Margin = new global::System.Windows.Forms.Padding(4);
        this.Button4.Name = "Button4";
        this.Button4.Size = new global::System.Drawing.Size(121, 30);
        this.Button4.TabIndex = 90;
        this.Button4.Text = "Button4";
        this.Button4.UseVisualStyleBackColor = true;
        this.Label35.AutoSize = true;
        this.Label35.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label35.Location = new global::System.Drawing.Point(97, 118);
        this.Label35.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label35.Name = "Label35";
        this.Label35.Size = new global::System.Drawing.Size(86, 20);
        this.Label35.TabIndex = 88;
        this.Label35.Text = "Label35";
        this.Label36.AutoSize = true;
        this.Label36.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label36.Location = new global::System.Drawing.Point(13, 118);
        this.Label36.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label36.Name = "Label36";
        this.Label36.Size = new global::System.Drawing.Size(86, 20);
        this.Label36.TabIndex = 87;
        this.Label36.Text = "Time 4:";
        this.Label32.AutoSize = true;
        this.Label32.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label32.Location = new global::System.Drawing.Point(95, 90);
        this.Label32.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label32.Name = "Label32";
        this.Label32.Size = new global::System.Drawing.Size(86, 20);
        this.Label32.TabIndex = 84;
        this.Label32.Text = "Label32";
        this.Label31.AutoSize = true;
        this.Label31.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label31.Location = new global::System.Drawing.Point(95, 60);
        this.Label31.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label31.Name = "Label31";
        this.Label31.Size = new global::System.Drawing.Size(86, 20);
        this.Label31.TabIndex = 83;
        this.Label31.Text = "Label31";
        this.Label30.AutoSize = true;
        this.Label30.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label30.Location = new global::System.Drawing.Point(95, 30);
        this.Label30.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label30.Name = "Label30";
        this.Label30.Size = new global::System.Drawing.Size(86, 20);
        this.Label30.TabIndex = 82;
        this.Label30.Text = "Label30";
        this.Label29.AutoSize = true;
        this.Label29.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label29.Location = new global::System.Drawing.Point(11, 90);
        this.Label29.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label29.Name = "Label29";
        this.Label29.Size = new global::System.Drawing.Size(86, 20);
        this.Label29.TabIndex = 81;
        this.Label29.Text = "Time 3:";
        this.Label28.AutoSize = true;
        this.Label28.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label28.Location = new global::System.Drawing.Point(11, 60);
        this.Label28.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label28.Name = "Label28";
        this.Label28.Size = new global::System.Drawing.Size(86, 20);
        this.Label28.TabIndex = 80;
        this.Label28.Text = "Time 2:";
        this.Label27.AutoSize = true;
        this.Label27.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label27.Location = new global::System.Drawing.Point(11, 30);
        this.Label27.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label27.Name = "Label27";
        this.Label27.Size = new global::System.Drawing.Size(86, 20);
        this.Label27.TabIndex = 79;
        this.Label27.Text = "Time 1:";
        this.Label25.AutoSize = true;
        this.Label25.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label25.Location = new global::System.Drawing.Point(393, 60);
        this.Label25.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label25.Name = "Label25";
        this.Label25.Size = new global::System.Drawing.Size(86, 20);
        this.Label25.TabIndex = 77;
        this.Label25.Text = "Label25";
        this.Label24.AutoSize = true;
        this.Label24.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label24.Location = new global::System.Drawing.Point(393, 30);
        this.Label24.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label24.Name = "Label24";
        this.Label24.Size = new global::System.Drawing.Size(86, 20);
        this.Label24.TabIndex = 76;
        this.Label24.Text = "Label24";
        this.Label22.AutoSize = true;
        this.Label22.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label22.Location = new global::System.Drawing.Point(309, 60);
        this.Label22.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label22.Name = "Label22";
        this.Label22.Size = new global::System.Drawing.Size(86, 20);
        this.Label22.TabIndex = 74;
        this.Label22.Text = "Temp 2:";
        this.Label21.AutoSize = true;
        this.Label21.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label21.Location = new global::System.Drawing.Point(309, 30);
        this.Label21.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label21.Name = "Label21";
        this.Label21.Size = new global::System.Drawing.Size(86, 20);
        this.Label21.TabIndex = 73;
        this.Label21.Text = "Temp 1:";
        this.Timer1.Interval = 1;
        this.Timer3.Interval = 300;
        this.Timer2.Interval = 60;
        this.GroupBox6.Controls.Add(this.Label5);
        this.GroupBox6.Controls.Add(this.Button1);
        this.GroupBox6.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.GroupBox6.Location = new global::System.Drawing.Point(396, 96);
        this.GroupBox6.Margin = new global::System.Windows.Forms.Padding(4);
        this.GroupBox6.Name = "GroupBox6";
        this.GroupBox6.Padding = new global::System.Windows.Forms.Padding(4);
        this.GroupBox6.Size = new global::System.Drawing.Size(309, 72);
        this.GroupBox6.TabIndex = 57;
        this.GroupBox6.TabStop = false;
        this.GroupBox6.Text = "GroupBox6";
        this.Label5.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
        this.Label5.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label5.Location = new global::System.Drawing.Point(15, 31);
        this.Label5.Name = "Label5";
        this.Label5.Size = new global::System.Drawing.Size(119, 30);
        this.Label5.TabIndex = 52;
        this.Label5.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
        this.Button1.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Button1.Location = new global::System.Drawing.Point(180, 31);
        this.Button1.Margin = new global::System.Windows.Forms.Padding(4);
        this.Button1.Name = "Button1";
        this.Button1.Size = new global::System.Drawing.Size(121, 30);
        this.Button1.TabIndex = 51;
        this.Button1.Text = "Button1";
        this.Button1.UseVisualStyleBackColor = true;
        this.Label9.BackColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
        this.Label9.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label9.ForeColor = global::System.Drawing.Color.Red;
        this.Label9.Location = new global::System.Drawing.Point(390, 283);
        this.Label9.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label9.Name = "Label9";
        this.Label9.Size = new global::System.Drawing.Size(260, 121);
        this.Label9.TabIndex = 55;
        this.Label9.Text = "Label9";
        this.Label8.BackColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
        this.Label8.Font = new global::System.Drawing.Font("新細明體-ExtB", 19.8f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label8.ForeColor = global::System.Drawing.Color.Red;
        this.Label8.Location = new global::System.Drawing.Point(405, 303);
        this.Label8.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label8.Name = "Label8";
        this.Label8.Size = new global::System.Drawing.Size(228, 101);
        this.Label8.TabIndex = 56;
        this.Label8.Text = "  0x01   (Temp1 Over)";
        this.Label8.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
        this.GroupBox7.Controls.Add(this.Label10);
        this.GroupBox7.Controls.Add(this.TrackBar4);
        this.GroupBox7.Controls.Add(this.Label19);
        this.GroupBox7.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.GroupBox7.Location = new global::System.Drawing.Point(12, 10);
        this.GroupBox7.Name = "GroupBox7";
        this.GroupBox7.Size = new global::System.Drawing.Size(343, 394);
        this.GroupBox7.TabIndex = 58;
        this.GroupBox7.TabStop = false;
        this.GroupBox7.Text = "GroupBox7";
        this.GroupBox7.Visible = false;
        this.Label10.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
        this.Label10.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 136);
        this.Label10.Location = new global::System.Drawing.Point(35, 285);
        this.Label10.Name = "Label10";
        this.Label10.Size = new global::System.Drawing.Size(46, 33);
        this.Label10.TabIndex = 48;
        this.Label10.Text = "000";
        this.Label10.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
        this.TrackBar4.LargeChange = 1;
        this.TrackBar4.Location = new global::System.Drawing.Point(35, 81);
        this.TrackBar4.Maximum = 100;
        this.TrackBar4.Name = "TrackBar4";
        this.TrackBar4.Orientation = global::System.Windows.Forms.Orientation.Vertical;
        this.TrackBar4.Size = new global::System.Drawing.Size(56, 204);
        this.TrackBar4.TabIndex = 47;
        this.TrackBar4.TickFrequency = 10;
        this.TrackBar4.TickStyle = global::System.Windows.Forms.TickStyle.Both;
        this.Label19.Font = new global::System.Drawing.Font("標楷體", 12f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
        this.Label19.Location = new global::System.Drawing.Point(78, 289);
        this.Label19.Margin = new global::System.Windows.Forms.Padding(4, 0, 4, 0);
        this.Label19.Name = "Label19";
        this.Label19.Size = new global::System.Drawing.Size(23, 24);
        this.Label19.TabIndex = 78;
        this.Label19.Text = "%";
        base.AutoScaleDimensions = new global::System.Drawing.SizeF(8f, 15f);
        base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new global::System.Drawing.Size(720, 673);
        base.Controls.Add(this.Button4);
        base.Controls.Add(this.GroupBox6);
        base.Controls.Add(this.GroupBox5);
        base.Controls.Add(this.GroupBox2);
        base.Controls.Add(this.GroupBox1);
        base.Controls.Add(this.GroupBox4);
        base.Controls.Add(this.Label8);
        base.Controls.Add(this.Label9);
        base.Controls.Add(this.GroupBox3);
        base.Controls.Add(this.GroupBox7);
        base.Font = new global::System.Drawing.Font("標楷體", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 136);
        base.Icon = (global::System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
        base.Name = "Form1";
        this.Text = "TORBEZO EX40 221103";
        this.GroupBox5.ResumeLayout(false);
        this.GroupBox5.PerformLayout();
        this.GroupBox3.ResumeLayout(false);
        this.GroupBox3.PerformLayout();
        this.TrackBar5.EndInit();
        this.TrackBar3.EndInit();
        this.TrackBar2.EndInit();
        this.TrackBar1.EndInit();
        this.GroupBox2.ResumeLayout(false);
        this.GroupBox2.PerformLayout();
        this.GroupBox1.ResumeLayout(false);
        ((global::System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
        this.GroupBox4.ResumeLayout(false);
        this.GroupBox4.PerformLayout();
        this.GroupBox6.ResumeLayout(false);
        this.GroupBox7.ResumeLayout(false);
        this.GroupBox7.PerformLayout();
        this.TrackBar4.EndInit();
        base.ResumeLayout(false);
    }
}
