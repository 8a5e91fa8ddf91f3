using System.Collections.Generic;

namespace VeldaVel.csv
{
	/// <summary>
	/// csv 解析行句柄接口   
	/// 
	/// </summary>
    public interface CSVRowHandler
    {
		/// <summary>
		/// 获取一行数据   
		/// </summary>
		/// <param name="iRowIndex">行标，第1行为0</param>
		/// <param name="cols">该行的每一列数据</param>
        void OnGetRow(int iRowIndex, List<string> cols);
    }
}
