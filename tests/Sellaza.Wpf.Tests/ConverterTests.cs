using System;
using System.Globalization;
using System.Windows;
using Sellaza.Wpf.Converter;

namespace Sellaza.Wpf.Tests
{
    public class ConverterTests
    {
        private static readonly CultureInfo Culture = CultureInfo.InvariantCulture;

        [Theory]
        [InlineData(1, "one second ago")]
        [InlineData(30, "30 seconds ago")]
        [InlineData(90, "a minute ago")]
        [InlineData(5 * 60 + 30, "5 minutes ago")]
        [InlineData(60 * 60, "an hour ago")]
        [InlineData(5 * 3600 + 60, "5 hours ago")]
        [InlineData(30 * 3600, "yesterday")]
        [InlineData(3 * 86400 + 60, "3 days ago")]
        public void TimeAgo_names_recent_times_relative_to_now(int secondsAgo, string expected)
        {
            var text = new TimeAgoDateTimeConverter().Convert(DateTime.Now.AddSeconds(-secondsAgo), typeof(string), null, Culture);

            Assert.Equal(expected, text);
        }

        [Fact]
        public void TimeAgo_shows_the_date_past_fifteen_days_and_marks_future_and_limits()
        {
            var converter = new TimeAgoDateTimeConverter();
            var old = new DateTime(2020, 3, 4, 10, 0, 0);

            Assert.Equal("04.03.2020", converter.Convert(old, typeof(string), null, Culture));
            Assert.Equal("in the future", converter.Convert(DateTime.Now.AddHours(1), typeof(string), null, Culture));
            Assert.Equal("(pending)", converter.Convert(DateTime.MaxValue, typeof(string), null, Culture));
            Assert.Equal("(unknown)", converter.Convert(DateTime.MinValue, typeof(string), null, Culture));
            Assert.Equal("text", converter.Convert("text", typeof(string), null, Culture));
        }

        [Fact]
        public void Negative_value_negates_both_ways_and_turns_ints_into_doubles()
        {
            var converter = new NegativeValueConverter();

            Assert.Equal(-3.0, converter.Convert(3, typeof(double), null, Culture));
            Assert.Equal(2.5, converter.ConvertBack(-2.5, typeof(double), null, Culture));
            Assert.Equal("x", converter.Convert("x", typeof(double), null, Culture));
        }

        [Fact]
        public void Radius_doubles_to_a_diameter_and_halves_back_only_for_doubles()
        {
            var converter = new RadiusConvertor();

            Assert.Equal(5.0, converter.Convert(2.5, typeof(double), null, Culture));
            Assert.Equal(2.5, converter.ConvertBack(5.0, typeof(double), null, Culture));
            Assert.Equal(3, converter.Convert(3, typeof(double), null, Culture));
        }

        [Fact]
        public void Boolean_maps_true_to_minus_one_and_only_int_minus_one_back_to_true()
        {
            var converter = new BooleanToOneMinusOneConverter();

            Assert.Equal(-1, converter.Convert(true, typeof(int), null, Culture));
            Assert.Equal(1, converter.Convert(false, typeof(int), null, Culture));
            Assert.Equal(1, converter.Convert(null, typeof(int), null, Culture));
            Assert.Equal(true, converter.ConvertBack(-1, typeof(bool), null, Culture));
            Assert.Equal(false, converter.ConvertBack(1, typeof(bool), null, Culture));
            Assert.Equal(false, converter.ConvertBack(-1.0, typeof(bool), null, Culture));
        }

        [Fact]
        public void Rect_takes_size_then_offsets_and_falls_back_to_zero()
        {
            var converter = new Sellaza.Wpf.Converter.RectConverter();

            Assert.Equal(new Rect(5, 6, 10, 20), converter.Convert(new object[] { 10.0, 20.0, 5.0, 6.0 }, typeof(Rect), null, Culture));
            Assert.Equal(new Rect(5, 0, 10, 20), converter.Convert(new object[] { 10.0, 20.0, 5.0 }, typeof(Rect), null, Culture));
            // A bad x offset drops the y offset too.
            Assert.Equal(new Rect(0, 0, 10, 20), converter.Convert(new object[] { 10.0, 20.0, "x", 6.0 }, typeof(Rect), null, Culture));
            Assert.Equal(new Rect(0, 0, 0, 0), converter.Convert(new object[] { 10.0 }, typeof(Rect), null, Culture));
        }
    }
}
