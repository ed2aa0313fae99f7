/* Stand-in for the Windows side-by-side activation context functions of kernel32.dll (CreateActCtxW,
   ActivateActCtx, DeactivateActCtx, ReleaseActCtx), which 240's ActivationContext calls through P/Invoke.
   Linux has no activation contexts: a context is a plain allocation, activating it hands back a cookie and
   deactivating it leaves it as it is; nothing is redirected. 240's NORRIRA.Core.dll.config maps the four
   functions here under Mono (built into libActCtx.so by ActCtx.csproj). */
#include <stdlib.h>
#include <errno.h>

typedef struct
{
    unsigned int size;
    unsigned int flags;
    const void *source;
} ActivationContextHeader;

typedef struct
{
    unsigned int size;
    unsigned int activations;
} ActivationContext;

void *CreateActCtxW(const ActivationContextHeader *actctx)
{
    ActivationContext *context;
    if (actctx == NULL || actctx->size < sizeof(unsigned int))
    {
        errno = EINVAL;
        return (void *)-1;
    }
    context = calloc(1, sizeof(ActivationContext));
    if (context == NULL)
    {
        return (void *)-1;
    }
    context->size = actctx->size;
    return context;
}

int ActivateActCtx(void *handle, void **cookie)
{
    ActivationContext *context = handle;
    if (context == NULL || handle == (void *)-1 || cookie == NULL)
    {
        errno = EINVAL;
        return 0;
    }
    context->activations++;
    *cookie = context;
    return 1;
}

int DeactivateActCtx(int flags, void *cookie)
{
    ActivationContext *context = cookie;
    if (context == NULL || context->activations == 0)
    {
        errno = EINVAL;
        return 0;
    }
    context->activations--;
    return 1;
}

void ReleaseActCtx(void *handle)
{
    if (handle != NULL && handle != (void *)-1)
    {
        free(handle);
    }
}
