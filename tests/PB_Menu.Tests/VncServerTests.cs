/*
 * Pins the bytes that VncServerUtil.EncryptPassword returns for a fixed password.
 */
using System;
using PB_Menu.Util;

namespace PB_Menu.Tests
{
    public class VncServerTests
    {
        [Fact]
        public void TheStoredPasswordIsTheOneAVncServerDecodes()
        {
            Assert.Equal("6B-CF-2A-4B-6E-5A-CA-0F", BitConverter.ToString(VncServerUtil.EncryptPassword("sT333ve2")));
        }
    }
}
