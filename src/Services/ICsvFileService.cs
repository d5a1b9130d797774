using Microsoft.AspNetCore.Http;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Zennovik.Core.Domain.Services
{
    /// <summary>
    /// Represents a service for reading and writing CSV files.
    /// </summary>
    public interface ICsvFileService
    {
        /// <summary>
        /// Reads a CSV file asynchronously and returns a list of objects of the specified type.
        /// </summary>
        /// <typeparam name="T">The type of objects to read from the CSV file.</typeparam>
        /// <param name="file">The IFormFile representing the CSV file to read.</param>
        /// <param name="delimiter">The delimiter used in the CSV file (default is ",").</param>
        /// <returns>A task that represents the asynchronous read operation. The task result contains a list of objects of type T.</returns>
        Task<List<T>> ReadCsvAsync<T>(IFormFile file, string delimiter = ",");

        /// <summary>
        /// Writes the data to a CSV file.
        /// </summary>
        /// <typeparam name="T">The type of data to write.</typeparam>
        /// <param name="data">The data to write.</param>
        /// <param name="delimiter">The delimiter to use in the CSV file.</param>
        /// <param name="addHeader">Indicates whether to add a header to the CSV file.</param>
        /// <param name="excludeColumns">The columns to exclude from the CSV file.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        Task<string> WriteCsvAsync<T>(List<T> data, string delimiter = ",", bool addHeader = true, params string[] excludeColumns);


        /// <summary>
        /// Writes CSV data to a stream.
        /// </summary>
        /// <typeparam name="T">The type of data to write.</typeparam>
        /// <param name="data">The data to write.</param>
        /// <param name="delimiter">The delimiter to use between fields.</param>
        /// <param name="addHeader">Indicates whether to add a header to the CSV file.</param>
        /// <param name="excludeColumns">The columns to exclude from the CSV file.</param>
        /// <returns>A task representing the asynchronous operation, with a stream as the result.</returns>
        Task<Stream> WriteCsvStreamAsync<T>(List<T> data, string delimiter = ",", bool addHeader = true, params string[] excludeColumns);
    }
}
