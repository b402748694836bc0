/*
 * Treats a flat nine-element int array as a 3-by-3 matrix stored row by row and prints it several
 * ways to the console. Every helper finds cell (row, column) at index row * columnCount + column,
 * and most derive the row count by dividing the length by the column count. Main prints the plain
 * array, the matrix, each column and each row, then a transposed copy, and waits for a key.
 */
using System;

namespace DimensionTest
{
	class Program
	{
		static void Main(string[] args)
		{
			int[] sampleArray = new int[] {1, 2, 3, 4, 5, 6, 7, 8, 9};
			Console.WriteLine("Use of single dimensional arrays to perform two dimensional operations");

			Console.WriteLine("The sample array has " + sampleArray.Length + " elements as under:");
			DisplayArray(sampleArray);

			Console.WriteLine(Environment.NewLine + "Using column count of: 3");
			int columnCount = 3;

			Console.WriteLine(Environment.NewLine + "Now let's display the same array as a matrix." + Environment.NewLine);
			DisplayMatrix(sampleArray, columnCount);

			Console.WriteLine(Environment.NewLine + "Going to access columns and rows individually." + Environment.NewLine);
			Console.Write("Items in the 1st column: ");
			ShowColumns(sampleArray, columnCount, 0);
			Console.Write("Items in the 2nd column: ");
			ShowColumns(sampleArray, columnCount, 1);
			Console.Write("Items in the 3rd column: ");
			ShowColumns(sampleArray, columnCount, 2);

			Console.WriteLine();

			Console.Write("Items in the 1st row: ");
			ShowRows(sampleArray, columnCount, 0);
			Console.Write("Items in the 2nd row: ");
			ShowRows(sampleArray, columnCount, 1);
			Console.Write("Items in the 3rd row: ");
			ShowRows(sampleArray, columnCount, 2);

			Console.WriteLine(Environment.NewLine + "Now swapping rows and columns");
			SwapRowsAndColumns(sampleArray, columnCount);

			Console.Write(Environment.NewLine + "Press any key to exit");
			Console.ReadKey();
		}

		private static void DisplayArray(int[] numbers)
		{
			foreach (int number in numbers)
			{
				Console.Write(number + "  ");
			}
			Console.WriteLine();
		}

		private static void DisplayMatrix(int[] numbers, int columnCount)
		{
			// Integer division means leftover elements are dropped: 10 elements with 3 columns
			// gives 3 rows, and the tenth is never printed. A columnCount of zero throws
			// DivideByZeroException.
			int rowCount = numbers.Length / columnCount;

			for (int row = 0; row < rowCount; row++)
			{
				for (int column = 0; column < columnCount; column++)
				{
					// Row 1, column 2 with 3 columns reads index 1*3+2 = 5, which holds the value
					// 6.
					Console.Write(numbers[(row * columnCount) + column] + "  ");
				}
				Console.WriteLine();
			}
		}

		private static void SwapRowsAndColumns(int[] numbers, int columnCount)
		{
			int[] swappedArray = new int[numbers.Length];

			int rowCount = numbers.Length / columnCount;

			for (int column = 0; column < columnCount; column++)
			{
				for (int row = 0; row < rowCount; row++)
				{
					// Copies cell (row, column) into a new array with rows and columns exchanged,
					// so value 2 at row 0, column 1 lands at index 1*3+0 = 3. The input array is
					// not changed.
					swappedArray[(column * rowCount) + row] = numbers[(row * columnCount) + column];
				}
			}

			// Prints the transposed copy with the input's columnCount.
			DisplayMatrix(swappedArray, columnCount);
		}

		private static void ShowColumns(int[] numbers, int columnCount, int columnIndex)
		{
			int rowCount = numbers.Length / columnCount;

			for (int row = 0; row < rowCount; row++)
			{
				// Steps through the array columnCount elements at a time, so column 1 reads
				// indices 1, 4 and 7.
				Console.Write(numbers[(row * columnCount) + columnIndex] + "  ");
			}
			Console.WriteLine();
		}

		private static void ShowRows(int[] numbers, int columnCount, int rowIndex)
		{
			for (int column = 0; column < columnCount; column++)
			{
				// rowIndex is not checked; a value at or past the row count reads beyond the array
				// and throws.
				Console.Write(numbers[(rowIndex * columnCount) + column] + "  ");
			}
			Console.WriteLine();
		}
	}
}
