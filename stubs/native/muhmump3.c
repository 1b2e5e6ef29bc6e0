/* Stand-in for the muhmump3 decoder library that MP3Player calls (init, feed, play, getFrame,
   close, finalize). Decoding is handed on to libmpg123 in feed mode. There is no sound device
   here: its plain stand-in takes each decoded frame at the pace it would play, so a stream of
   N seconds takes about N seconds. */
#include <mpg123.h>
#include <pthread.h>
#include <time.h>

static mpg123_handle *handle;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static long rate;
static int channels, encoding;
static int frames;
/* When the frames taken so far will have finished sounding. */
static struct timespec deadline;

int init(void)
{
    pthread_mutex_lock(&lock);
    mpg123_init();
    if (handle)
        mpg123_delete(handle);
    handle = mpg123_new(NULL, NULL);
    int result = handle ? mpg123_open_feed(handle) : MPG123_ERR;
    frames = 0;
    pthread_mutex_unlock(&lock);
    return result;
}

int feed(const unsigned char *buffer, int length)
{
    pthread_mutex_lock(&lock);
    int result = handle ? mpg123_feed(handle, buffer, length) : MPG123_ERR;
    pthread_mutex_unlock(&lock);
    return result;
}

/* The sound device: holds the caller until the frame would have played. */
static void take(size_t bytes)
{
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    if (deadline.tv_sec < now.tv_sec || (deadline.tv_sec == now.tv_sec && deadline.tv_nsec < now.tv_nsec))
        deadline = now;
    long long nanos = (long long)bytes * 1000000000LL / ((long long)channels * mpg123_encsize(encoding) * rate);
    deadline.tv_nsec += nanos % 1000000000LL;
    deadline.tv_sec += nanos / 1000000000LL + deadline.tv_nsec / 1000000000L;
    deadline.tv_nsec %= 1000000000L;
    clock_nanosleep(CLOCK_MONOTONIC, TIMER_ABSTIME, &deadline, NULL);
}

/* Decodes one frame and plays it: 0 when a frame was taken, libmpg123's MPG123_NEED_MORE when
   the fed bytes are used up. */
int play(void)
{
    off_t number;
    unsigned char *audio;
    size_t bytes = 0;
    pthread_mutex_lock(&lock);
    int result = handle ? mpg123_decode_frame(handle, &number, &audio, &bytes) : MPG123_ERR;
    if (result == MPG123_NEW_FORMAT)
    {
        mpg123_getformat(handle, &rate, &channels, &encoding);
        result = MPG123_OK;
    }
    if (result == MPG123_OK && bytes > 0)
        frames++;
    pthread_mutex_unlock(&lock);
    if (bytes > 0 && rate > 0)
        take(bytes);
    return result;
}

int getFrame(void)
{
    return frames;
}

/* Ends the stream; the decoder is left ready for the next one. */
int close(void)
{
    pthread_mutex_lock(&lock);
    int result = handle ? mpg123_close(handle) : MPG123_ERR;
    if (handle)
        mpg123_open_feed(handle);
    pthread_mutex_unlock(&lock);
    return result;
}

int finalize(void)
{
    pthread_mutex_lock(&lock);
    mpg123_delete(handle);
    handle = NULL;
    mpg123_exit();
    pthread_mutex_unlock(&lock);
    return 0;
}
