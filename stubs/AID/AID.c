/*
 * Stand-in for the native AID.dll that USBIOxx talks to, built as libAID.so beside
 * I2C_Adapter.exe. It holds only the functions USBIOxx calls and acts as one plain loopback
 * adapter: each command written as "$<payload>\r" is answered with "<payload>!".
 * One adapter is attached; none when the environment variable AID_STUB_DEVICES is 0.
 * Every function returns 0 on success.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

static int isOpen;
static unsigned char command[4096];
static uint64_t commandLength;
static unsigned char received[65536];
static uint64_t receivedLength;

uint32_t FT_ListDevices(void)
{
    const char *devices = getenv("AID_STUB_DEVICES");
    return (devices != NULL && strcmp(devices, "0") == 0) ? 0 : 1;
}

uint32_t FT_Open(void)
{
    if (isOpen || FT_ListDevices() == 0)
        return 1;
    isOpen = 1;
    return 0;
}

uint32_t FT_Close(void)
{
    isOpen = 0;
    commandLength = 0;
    receivedLength = 0;
    return 0;
}

uint32_t FT_Write(const unsigned char *p_data, uint64_t size)
{
    if (!isOpen)
        return 1;
    for (uint64_t i = 0; i < size; i++)
    {
        if (p_data[i] != '\r')
        {
            if (commandLength < sizeof command)
                command[commandLength++] = p_data[i];
            continue;
        }
        if (commandLength > 0 && command[0] == '$' && receivedLength + commandLength <= sizeof received)
        {
            memcpy(received + receivedLength, command + 1, commandLength - 1);
            receivedLength += commandLength - 1;
            received[receivedLength++] = '!';
        }
        commandLength = 0;
    }
    return 0;
}

uint32_t FT_GetStatus(uint64_t *rxsize, uint64_t *txsize)
{
    *rxsize = receivedLength;
    *txsize = 0;
    return isOpen ? 0 : 1;
}

uint32_t FT_Read(unsigned char *p_data, uint64_t size)
{
    if (!isOpen)
        return 1;
    uint64_t n = size < receivedLength ? size : receivedLength;
    memcpy(p_data, received, n);
    memmove(received, received + n, receivedLength - n);
    receivedLength -= n;
    return 0;
}
