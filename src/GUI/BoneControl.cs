/*
 * User control that exposes bone-weight settings as properties. Each enum property maps both ways
 * onto a group of three radio buttons, and a combo box lists frame names filled by UpdateFrameBone
 * and selected through FrameBoneIndex. The getters test the buttons in order, so the third option
 * is reported whenever neither of the first two is checked.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace PMDESurfaceEditor.GUI
{
	public partial class BoneControl : UserControl
	{
		public BoneControl()
		{
			// InitializeComponent must run first, because it creates the buttons and combo box
			// that every member reads; it starts with Dull, BDEF2 and None checked.
			InitializeComponent();
		}

		/// <summary>
		/// ボーン枠表示リストを更新します。
		/// </summary>
		/// <param name="FrameBoneName">リストに追加するフレーム名</param>
		public void UpdateFrameBone(string[] FrameBoneName)
		{
			// The list is cleared before the null check, so passing null leaves an empty list
			// rather than the old entries.
			this.comboBoxFrameBone.Items.Clear();

			if(FrameBoneName == null) return;

			for(int i = 0; i < FrameBoneName.Count(); ++i){
				this.comboBoxFrameBone.Items.Add(FrameBoneName[i]);
			}
		}

		/// <summary>
		/// ボーン枠表示リストのインデックスを取得/設定します。
		/// </summary>
		/// <returns>表示枠のインデックス</returns>
		public int FrameBoneIndex
		{
			get { return this.comboBoxFrameBone.SelectedIndex; }
			set{
				// Out-of-range indices, such as 5 with three items or -2, become -1, which clears
				// the selection instead of throwing.
				this.comboBoxFrameBone.SelectedIndex = (value >= this.comboBoxFrameBone.Items.Count || value < 0) ? -1 : value;
			}
		}

		/// <summary>
		/// ボーンウェイトの変化率を取得/設定します。
		/// </summary>
		/// <returns>ボーンウェイトの変化率</returns>
		public PMDESurfaceEditor.WeightRateProperty WeightRate
		{
			get{
				return
					(this.radioWeightDull.Checked) ? PMDESurfaceEditor.WeightRateProperty.Dull :
					(this.radioWeightNormal.Checked) ? PMDESurfaceEditor.WeightRateProperty.Normal : PMDESurfaceEditor.WeightRateProperty.Sharp;
			}

			set{
				switch(value)
				{
				case PMDESurfaceEditor.WeightRateProperty.Dull:
					this.radioWeightDull.Checked = true;
					break;
				case PMDESurfaceEditor.WeightRateProperty.Normal:
					this.radioWeightNormal.Checked = true;
					break;
				// Any value other than Dull or Normal, including an undefined cast, checks the
				// Sharp button.
				default:
					this.radioWeightSharp.Checked = true;
					break;
				}
			}
		}

		/// <summary>
		/// ボーンウェイトのタイプを取得/設定します。
		/// </summary>
		/// <returns>ボーンウェイトのタイプ</returns>
		public PMDESurfaceEditor.WeightTypeProperty WeightType
		{
			get{
				return
					(this.radioBDEF1.Checked) ? PMDESurfaceEditor.WeightTypeProperty.BDEF1 :
					(this.radioBDEF2.Checked) ? PMDESurfaceEditor.WeightTypeProperty.BDEF2 : PMDESurfaceEditor.WeightTypeProperty.BDEF4;
			}

			set{
				switch(value)
				{
				case PMDESurfaceEditor.WeightTypeProperty.BDEF1:
					this.radioBDEF1.Checked = true;
					break;
				case PMDESurfaceEditor.WeightTypeProperty.BDEF2:
					this.radioBDEF2.Checked = true;
					break;
				// Every value other than BDEF1 and BDEF2 checks the BDEF4 button, which the
				// designer creates disabled.
				default:
					this.radioBDEF4.Checked = true;
					break;
				}
			}
		}

		/// <summary>
		/// ボーン位置の調整を取得/設定します。
		/// </summary>
		/// <returns>ボーン位置の調整</returns>
		public PMDESurfaceEditor.BonePosProperty BonePos
		{
			get{
				return
					(this.radioBonePosNone.Checked) ? PMDESurfaceEditor.BonePosProperty.None :
					(this.radioBonePosNearest.Checked) ? PMDESurfaceEditor.BonePosProperty.Nearest : PMDESurfaceEditor.BonePosProperty.Optimal;
			}

			set{
				switch(value)
				{
				case PMDESurfaceEditor.BonePosProperty.None:
					this.radioBonePosNone.Checked = true;
					break;
				case PMDESurfaceEditor.BonePosProperty.Nearest:
					this.radioBonePosNearest.Checked = true;
					break;
				default:
					this.radioBonePosOptimal.Checked = true;
					break;
				}
			}
		}

		// ウェイトの変化率
		public enum WeightRateProperty
		{
			Dull,   // 緩やか
			Normal, // 普通
			Sharp	// 急
		};

		// ボーンウェイトの変形方式
		public enum WeightTypeProperty
		{
			BDEF1,	// BDEF1
			BDEF2,	// BDEF2
			BDEF4,	// BDEF4
		};

		// ボーンウェイトの位置補正
		public enum BonePosProperty
		{
			None,	// 調整なし
			Nearest,// 最も近い頂点
			Optimal,// 最適な頂点
		};
	}
}
