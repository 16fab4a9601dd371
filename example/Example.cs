/*
 * Reads the "servers" configuration section as a DataSet and prints every row's values, prefixed
 * by its table name.
 */
using System;
using System.Configuration;
using System.Data;
static class Example
{
	static void Main()
	{
		DataSet ds = (DataSet)ConfigurationManager.GetSection("servers");
		foreach (DataTable table in ds.Tables)
			foreach (DataRow row in table.Rows)
				Console.WriteLine(table.TableName + ": " + string.Join(", ", row.ItemArray));
	}
}
