using System.Windows.Forms;

namespace VR160
{
    /// <summary>
    /// チャネル表示用グリッド。
    /// 
    /// @note   CommonTool.GetColStart などはグリッドの Name で種類を判定する
    /// </summary>
    public class GridVR160 : DataGridView
    {
    }
}
