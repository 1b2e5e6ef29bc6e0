/* Stand-in for the two performance-counter calls of Windows' KERNEL32.dll that HiresTimer makes:
   a monotonic clock counted at 10,000,000 counts a second. */
#include <time.h>

#define COUNTS_PER_SECOND 10000000LL

int QueryPerformanceFrequency(long long *frequency)
{
    *frequency = COUNTS_PER_SECOND;
    return 1;
}

int QueryPerformanceCounter(long long *count)
{
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    *count = now.tv_sec * COUNTS_PER_SECOND + now.tv_nsec / (1000000000LL / COUNTS_PER_SECOND);
    return 1;
}
