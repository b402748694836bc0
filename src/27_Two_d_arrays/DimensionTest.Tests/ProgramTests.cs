/*
 * Tests DimensionTest.Program's printing methods by calling each through Run, which captures its
 * console text, then compares that text with the expected layout of the nine-element sample read
 * as three columns.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace DimensionTest.Tests
{
	public class ProgramTests
	{
		// The sample array and column count that Main uses.
		private static readonly int[] sampleArray = new int[] {1, 2, 3, 4, 5, 6, 7, 8, 9};
		private const int columnCount = 3;

		// Program and its methods are private, so they are called by reflection.
		private static string Run(string methodName, params object[] args)
		{
			// GetMethod returns null if no non-public static method has this name, and the Invoke
			// call below then throws.
			MethodInfo method = Assembly.Load("DimensionTest").GetType("DimensionTest.Program")
				.GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Static);
			TextWriter original = Console.Out;
			StringWriter output = new StringWriter();
			Console.SetOut(output);
			try
			{
				method.Invoke(null, args);
			}
			finally
			{
				// Restoring in finally keeps a throwing method from leaving later output
				// redirected.
				Console.SetOut(original);
			}
			// Mapping the platform newline to \n lets the expected strings match on any OS.
			return output.ToString().Replace(Environment.NewLine, "\n");
		}

		[Fact]
		public void DisplayArrayListsEveryElement()
		{
			Assert.Equal("1  2  3  4  5  6  7  8  9  \n", Run("DisplayArray", sampleArray));
		}

		[Fact]
		public void DisplayMatrixPrintsThreeRowsOfThreeColumns()
		{
			Assert.Equal("1  2  3  \n4  5  6  \n7  8  9  \n", Run("DisplayMatrix", sampleArray, columnCount));
		}

		[Fact]
		public void ShowColumnsPrintsTheChosenColumn()
		{
			// Column 1 of rows 1 2 3, 4 5 6 and 7 8 9 is 2, 5, 8.
			Assert.Equal("2  5  8  \n", Run("ShowColumns", sampleArray, columnCount, 1));
		}

		[Fact]
		public void ShowRowsPrintsTheChosenRow()
		{
			Assert.Equal("4  5  6  \n", Run("ShowRows", sampleArray, columnCount, 1));
		}

		[Fact]
		public void SwapRowsAndColumnsPrintsTheTransposedMatrix()
		{
			Assert.Equal("1  4  7  \n2  5  8  \n3  6  9  \n", Run("SwapRowsAndColumns", sampleArray, columnCount));
		}
	}
}
