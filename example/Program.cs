/*
 * Walks through the library's public surface by printing JSON for a line chart, a pie chart and
 * chart options, converting a canned login response, and checking network state before a request.
 * Each step only writes to the console, so the steps share no state and may run in any order.
 */
using System;
using System.Collections.Generic;
using Engage.Core.Api;
using Engage.Core.Api.Exceptions;
using Engage.Core.Authentication;
using Engage.Core.Extensions;
using Engage.Core.Models;
using Flurl.Http;
using Newtonsoft.Json;

namespace Engage.Core.Example
{
    public static class Program
    {
        public static void Main()
        {
            var line = new LineChartData { Labels = new List<string> { "Mon", "Tue" } };
            // The NaN point is kept, and the chart tests show line data writes it as the string
            // "NaN"; this dataset has no border color, so the background color is written in its
            // place.
            line.Datasets.Add(new LineChartData.DataSet { Label = "Orders", BackgroundColor = ChartColors.Orders, Data = new List<float> { 3, float.NaN } });
            Console.WriteLine(line.ToJson());

            var pie = new PieChartData { Labels = new List<string> { "Netgain", "Cancels" } };
            pie.Datasets.Add(new PieChartData.DataSet
            {
                BackgroundColor = new List<string> { ChartColors.GetChartColor(1), ChartColors.GetChartColor(15) },
                Data = new List<float> { 70, 30 }
            });
            Console.WriteLine(pie.ToJson());

            var options = new ChartOptions
            {
                NativeOptions = new ChartOptions.Native { Legend = new ChartOptions.Native.ChartLegend { Display = false } },
                CustomOptions = new ChartOptions.Custom { TooltipValueSuffix = " EUR" }
            };
            Console.WriteLine(options.ToJson());

            var response = JsonConvert.DeserializeObject<Response>(
                "{\"statusCode\":200,\"result\":{\"status\":{\"status\":\"OK\"},\"user\":{},\"token\":\"abc123\"}}");
            var login = response.Convert<LoginResponse>();
            Console.WriteLine($"Login: {login.Status.Status}, token {login.Token}");

            try
            {
                // The URL is printed only when a network is seen; otherwise
                // CheckNetworkAvailability throws and the handler prints the exception's message
                // instead.
                Console.WriteLine($"Request: {new FlurlRequest("http://localhost:5000/login").CheckNetworkAvailability().Url}");
            }
            catch (MissingNetworkException ex)
            {
                Console.WriteLine($"Request: {ex.Message}");
            }
        }
    }
}
