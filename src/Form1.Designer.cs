using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
namespace LANRARIX;

public partial class Form1 : Form
{
    internal virtual GroupBox GroupBox5
    {
        get
        {
            return _GroupBox5;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _GroupBox5 = value;
        }
    }

    internal virtual Label Label7
    {
        get
        {
            return _Label7;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label7 = value;
        }
    }

    internal virtual Label Label6
    {
        get
        {
            return _Label6;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label6 = value;
        }
    }

    internal virtual Label Label11
    {
        get
        {
            return _Label11;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label11 = value;
        }
    }

    internal virtual Label Label12
    {
        get
        {
            return _Label12;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label12 = value;
        }
    }

    internal virtual GroupBox GroupBox3
    {
        get
        {
            return _GroupBox3;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _GroupBox3 = value;
        }
    }

    internal virtual Label Label3
    {
        get
        {
            return _Label3;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label3 = value;
        }
    }

    internal virtual TrackBar TrackBar3
    {
        get
        {
            return _TrackBar3;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = TrackBar3_Scroll;
            TrackBar trackBar = _TrackBar3;
            if (trackBar != null)
            {
                trackBar.Scroll -= value2;
            }

            _TrackBar3 = value;
            trackBar = _TrackBar3;
            if (trackBar != null)
            {
                trackBar.Scroll += value2;
            }
        }
    }

    internal virtual Label Label2
    {
        get
        {
            return _Label2;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label2 = value;
        }
    }

    internal virtual TrackBar TrackBar2
    {
        get
        {
            return _TrackBar2;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = TrackBar2_Scroll;
            TrackBar trackBar = _TrackBar2;
            if (trackBar != null)
            {
                trackBar.Scroll -= value2;
            }

            _TrackBar2 = value;
            trackBar = _TrackBar2;
            if (trackBar != null)
            {
                trackBar.Scroll += value2;
            }
        }
    }

    internal virtual Label Label1
    {
        get
        {
            return _Label1;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label1 = value;
        }
    }

    internal virtual TrackBar TrackBar1
    {
        get
        {
            return _TrackBar1;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = TrackBar1_Scroll;
            TrackBar trackBar = _TrackBar1;
            if (trackBar != null)
            {
                trackBar.Scroll -= value2;
            }

            _TrackBar1 = value;
            trackBar = _TrackBar1;
            if (trackBar != null)
            {
                trackBar.Scroll += value2;
            }
        }
    }

    internal virtual GroupBox GroupBox2
    {
        get
        {
            return _GroupBox2;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _GroupBox2 = value;
        }
    }

    internal virtual Button Button2
    {
        get
        {
            return _Button2;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = Button2_Click;
            Button button = _Button2;
            if (button != null)
            {
                button.Click -= value2;
            }

            _Button2 = value;
            button = _Button2;
            if (button != null)
            {
                button.Click += value2;
            }
        }
    }

    internal virtual GroupBox GroupBox1
    {
        get
        {
            return _GroupBox1;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _GroupBox1 = value;
        }
    }

    internal virtual ComboBox ComboBox1
    {
        get
        {
            return _ComboBox1;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = ComboBox1_Click;
            EventHandler value3 = ComboBox1_SelectedIndexChanged;
            ComboBox comboBox = _ComboBox1;
            if (comboBox != null)
            {
                comboBox.Click -= value2;
                comboBox.SelectedIndexChanged -= value3;
            }

            _ComboBox1 = value;
            comboBox = _ComboBox1;
            if (comboBox != null)
            {
                comboBox.Click += value2;
                comboBox.SelectedIndexChanged += value3;
            }
        }
    }

    internal virtual GroupBox GroupBox4
    {
        get
        {
            return _GroupBox4;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _GroupBox4 = value;
        }
    }

    internal virtual Label Label32
    {
        get
        {
            return _Label32;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label32 = value;
        }
    }

    internal virtual Label Label31
    {
        get
        {
            return _Label31;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label31 = value;
        }
    }

    internal virtual Label Label30
    {
        get
        {
            return _Label30;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label30 = value;
        }
    }

    internal virtual Label Label29
    {
        get
        {
            return _Label29;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label29 = value;
        }
    }

    internal virtual Label Label28
    {
        get
        {
            return _Label28;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label28 = value;
        }
    }

    internal virtual Label Label27
    {
        get
        {
            return _Label27;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label27 = value;
        }
    }

    internal virtual Label Label25
    {
        get
        {
            return _Label25;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label25 = value;
        }
    }

    internal virtual Label Label24
    {
        get
        {
            return _Label24;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label24 = value;
        }
    }

    internal virtual Label Label22
    {
        get
        {
            return _Label22;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label22 = value;
        }
    }

    internal virtual Label Label21
    {
        get
        {
            return _Label21;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label21 = value;
        }
    }

    internal virtual System.IO.Ports.SerialPort SerialPort1
    {
        get
        {
            return _SerialPort1;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _SerialPort1 = value;
        }
    }

    internal virtual Timer Timer1
    {
        get
        {
            return _Timer1;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = Timer1_Tick;
            Timer timer = _Timer1;
            if (timer != null)
            {
                timer.Tick -= value2;
            }

            _Timer1 = value;
            timer = _Timer1;
            if (timer != null)
            {
                timer.Tick += value2;
            }
        }
    }

    internal virtual Timer Timer3
    {
        get
        {
            return _Timer3;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = Timer3_Tick;
            Timer timer = _Timer3;
            if (timer != null)
            {
                timer.Tick -= value2;
            }

            _Timer3 = value;
            timer = _Timer3;
            if (timer != null)
            {
                timer.Tick += value2;
            }
        }
    }

    internal virtual Timer Timer2
    {
        get
        {
            return _Timer2;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = Timer2_Tick;
            Timer timer = _Timer2;
            if (timer != null)
            {
                timer.Tick -= value2;
            }

            _Timer2 = value;
            timer = _Timer2;
            if (timer != null)
            {
                timer.Tick += value2;
            }
        }
    }

    internal virtual Label Label4
    {
        get
        {
            return _Label4;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label4 = value;
        }
    }

    internal virtual GroupBox GroupBox6
    {
        get
        {
            return _GroupBox6;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _GroupBox6 = value;
        }
    }

    internal virtual Label Label5
    {
        get
        {
            return _Label5;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label5 = value;
        }
    }

    internal virtual Button Button1
    {
        get
        {
            return _Button1;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = Button1_Click;
            Button button = _Button1;
            if (button != null)
            {
                button.Click -= value2;
            }

            _Button1 = value;
            button = _Button1;
            if (button != null)
            {
                button.Click += value2;
            }
        }
    }

    internal virtual CheckBox CheckBox4
    {
        get
        {
            return _CheckBox4;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = CheckBox4_CheckedChanged;
            CheckBox checkBox = _CheckBox4;
            if (checkBox != null)
            {
                checkBox.CheckedChanged -= value2;
            }

            _CheckBox4 = value;
            checkBox = _CheckBox4;
            if (checkBox != null)
            {
                checkBox.CheckedChanged += value2;
            }
        }
    }

    internal virtual Label Label9
    {
        get
        {
            return _Label9;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label9 = value;
        }
    }

    internal virtual Label Label8
    {
        get
        {
            return _Label8;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label8 = value;
        }
    }

    internal virtual GroupBox GroupBox7
    {
        get
        {
            return _GroupBox7;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _GroupBox7 = value;
        }
    }

    internal virtual Label Label10
    {
        get
        {
            return _Label10;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label10 = value;
        }
    }

    internal virtual TrackBar TrackBar4
    {
        get
        {
            return _TrackBar4;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = TrackBar4_Scroll;
            TrackBar trackBar = _TrackBar4;
            if (trackBar != null)
            {
                trackBar.Scroll -= value2;
            }

            _TrackBar4 = value;
            trackBar = _TrackBar4;
            if (trackBar != null)
            {
                trackBar.Scroll += value2;
            }
        }
    }

    internal virtual Label Label15
    {
        get
        {
            return _Label15;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label15 = value;
        }
    }

    internal virtual Label Label14
    {
        get
        {
            return _Label14;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label14 = value;
        }
    }

    internal virtual Label Label13
    {
        get
        {
            return _Label13;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label13 = value;
        }
    }

    internal virtual CheckBox CheckBox1
    {
        get
        {
            return _CheckBox1;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _CheckBox1 = value;
        }
    }

    internal virtual PictureBox PictureBox1
    {
        get
        {
            return _PictureBox1;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _PictureBox1 = value;
        }
    }

    internal virtual Label Label16
    {
        get
        {
            return _Label16;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label16 = value;
        }
    }

    internal virtual Label Label17
    {
        get
        {
            return _Label17;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label17 = value;
        }
    }

    internal virtual Label Label18
    {
        get
        {
            return _Label18;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label18 = value;
        }
    }

    internal virtual Label Label19
    {
        get
        {
            return _Label19;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label19 = value;
        }
    }

    internal virtual Label Label33
    {
        get
        {
            return _Label33;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label33 = value;
        }
    }

    internal virtual Label Label34
    {
        get
        {
            return _Label34;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label34 = value;
        }
    }

    internal virtual Label Label20
    {
        get
        {
            return _Label20;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label20 = value;
        }
    }

    internal virtual TrackBar TrackBar5
    {
        get
        {
            return _TrackBar5;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = TrackBar5_Scroll;
            TrackBar trackBar = _TrackBar5;
            if (trackBar != null)
            {
                trackBar.Scroll -= value2;
            }

            _TrackBar5 = value;
            trackBar = _TrackBar5;
            if (trackBar != null)
            {
                trackBar.Scroll += value2;
            }
        }
    }

    internal virtual Label Label35
    {
        get
        {
            return _Label35;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label35 = value;
        }
    }

    internal virtual Label Label36
    {
        get
        {
            return _Label36;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Label36 = value;
        }
    }

    internal virtual Button Button4
    {
        get
        {
            return _Button4;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler value2 = Button4_Click;
            Button button = _Button4;
            if (button != null)
            {
                button.Click -= value2;
            }

            _Button4 = value;
            button = _Button4;
            if (button != null)
            {
                button.Click += value2;
            }
        }
    }
}
